/*
 * Supplies fixed string keys, each prefixed Obratia.Shared.SourceWriter, that name source-writer
 * settings such as stream address, credentials, chunk size, metadata and positive offsets.
 */
using System;

namespace Obratia.Dib.Managed.Source
{
    using String = System.String;

    /// <summary>
    /// The keys are static fields, not const, so callers read them from this class at run time and
    /// the key text must stay exactly as written.
    /// </summary>
    public class SourceWriterProperty
    {
        public static String StreamAddress = "Obratia.Shared.SourceWriter.StreamAddress";

        public static String StreamName = "Obratia.Shared.SourceWriter.StreamName";

        public static String IPAddress = "Obratia.Shared.SourceWriter.IPAddress";

        public static String UserAgent = "Obratia.Shared.SourceWriter.UserAgent";

        public static String Username = "Obratia.Shared.SourceWriter.Username";

        public static String Password = "Obratia.Shared.SourceWriter.Password";

        public static String ChunkSize = "Obratia.Shared.SourceWriter.ChunkSize";

        public static String Metadata = "Obratia.Shared.SourceWriter.Metadata";

        public static String PositiveOffsets = "Obratia.Shared.SourceWriter.PositiveOffsets";		
    }
}
