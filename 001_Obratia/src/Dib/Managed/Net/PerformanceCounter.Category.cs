/*
 * Holds the performance-counter category names as static strings, each copied from a native export
 * when the type is initialized.
 */
namespace Obratia.Dib.Managed.Net
{
    unsafe public partial class PerformanceCounter
    {
        public class Category
        {
            public static string Nvidia		= new string(PerformanceCounterExports.Category_Nvidia());
			public static string Aja		= new string(PerformanceCounterExports.Category_Aja());
        }
    }
}
