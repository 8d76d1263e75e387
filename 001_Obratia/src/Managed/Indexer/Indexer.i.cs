using System.Reflection;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;
using Obratia.Managed.Container;

namespace Obratia.Managed.Indexer
{
public partial class Indexer
{
//property: progressDelegate
private ProgressDelegate receiveProgressDelegate = null;
/// <summary>
/// Invoked with the current State and a progress value as indexing runs.
/// </summary>
public delegate Result ProgressDelegate(State state, double progress);

//enumeration: State
public enum State {
    /// <summary>
    /// Four-character codes packed into an int, like the Filter.Type values.
    /// </summary>
    Idle                        = 0x69646C65,   // 'idle'   The indexing is idle
    Active                      = 0x72756E20,   // 'run '   The indexing is in progress
    Complete                    = 0x646F6E65,   // 'done'   The indexing is complete
    Failed                      = 0x6661696C,   // 'fail'   The indexing has failed
};

#region methods
unsafe public static Indexer Create(ContainerReader reader)
{
    // reader must not be null, since its Pointer is read before the native call. A null handle
    // from the native create gives null, not a wrapper.
    var indexer = Marshal.IndexerCreate(reader.Pointer);
    return indexer == null ? null : new Indexer(indexer);
}

unsafe public static Indexer Create(string file)
{
    // The reader is created here and only its pointer is passed on; no managed reference to it is
    // kept past this call.
    ContainerReader reader = ContainerReader.Create(file);
    var indexer = Marshal.IndexerCreate(reader.Pointer);
    return indexer == null ? null : new Indexer(indexer);
}

unsafe public Obratia.Managed.Media.VideoProperties GetVideoProperties(int index)
{
    CVideoProperties* properties = Marshal.IndexerGetVideoProperties(@object, index); 
 
    // A null native pointer, such as for an index with no properties, yields null.
    if (properties == null)
    {
        return null;
    }

    return new Obratia.Managed.Media.VideoProperties(properties);
}

unsafe public int GetAudioMediaCount()
{
    return Marshal.IndexerGetAudioMediaCount(@object); 
}

unsafe public AudioProperties GetAudioProperties(int index)
{
    var properties = Marshal.IndexerGetAudioProperties(@object, index);

    // As with GetVideoProperties, a null native pointer yields null.
    if (properties == null)
    {
        return null;
    }

    return new AudioProperties(properties);
}

unsafe public int GetSubtitleMediaCount()
{
    return Marshal.IndexerGetSubtitleMediaCount(@object); 
}

unsafe public SubtitleProperties GetSubtitleProperties(int index)
{
    return new SubtitleProperties(Marshal.IndexerGetSubtitleProperties(@object, index)); 
}

unsafe public VideoIndexer GetVideoIndexer(int index)
{
	// The native getter is called twice, once for the null test and once to wrap the result.
	return Marshal.IndexerGetVideoIndexer(@object, index) == null ? null : new VideoIndexer(Marshal.IndexerGetVideoIndexer(@object, index));
}

unsafe public AudioIndexer GetAudioIndexer(int index)
{
	return Marshal.IndexerGetAudioIndexer(@object, index) == null ? null : new AudioIndexer(Marshal.IndexerGetAudioIndexer(@object, index));
}

unsafe public SubtitleIndexer GetSubtitleIndexer(int index)
{
	return Marshal.IndexerGetSubtitleIndexer(@object, index) == null ? null : new SubtitleIndexer(Marshal.IndexerGetSubtitleIndexer(@object, index));
}


#endregion

}
}
