/*
 * Publishes a delegate type that maps a byte array to a byte array, read statically through
 * FuzzyLumpkins, whose field starts null.
 */
namespace Obratia.Dib.Managed
{
	public class Internal
	{
		public static Internal.FuzzyLumpkinsDelegate FuzzyLumpkins
		{
			get
			{
				return fuzzyLumpkins;
			}
		}

		public Internal()
		{
		}

		private static Internal.FuzzyLumpkinsDelegate fuzzyLumpkins = null;

		public delegate byte[] FuzzyLumpkinsDelegate( byte[] data );
	}
}
