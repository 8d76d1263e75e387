/*
 * Defines string keys under Obratia.Shared.Media for duration and two Mpeg2 properties; the string
 * value, not the field name, is the key.
 */
using System;

namespace Obratia.Dib.Managed.Media
{
    using String = System.String;

    public class MediaProperty
    {
        public static String Duration = "Obratia.Shared.Media.Duration";

        public static String Mpeg2FormatIdentifier = "Obratia.Shared.Media.Mpeg2.FormatIdentifer";

        public static String Mpeg2TransportStreamPid = "Obratia.Shared.Media.Mpeg2.TransportStreamPid";
    }
}
