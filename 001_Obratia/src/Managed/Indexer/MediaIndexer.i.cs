/*
 * Exposes media duration in seconds, read from the native indexer on each access.
 */
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.Indexer
{
public partial class MediaIndexer
{
unsafe public double DurationInSeconds 
{ 
    get
    {
        return Marshal.MediaIndexerGetDurationInSeconds(@object); 
    }
}
}
}
