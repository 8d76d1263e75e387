/*
 * Declares a callback that takes a path and returns a ResultCode.
 */
namespace Obratia.Dib.Managed.Container
{
    using Obratia.Dib.Managed;
    using Obratia.Dib.Managed.IO;

    public partial class ContainerContext
    {
        public delegate ResultCode OpenStreamDelegate(string path);
    }
}
