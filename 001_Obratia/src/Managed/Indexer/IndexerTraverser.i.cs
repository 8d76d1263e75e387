/*
 * FromObject wraps a native traverser and returns its increment operator's result; Clone repeats
 * this on the same native pointer.
 */
using System;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.Indexer
{
public partial class IndexerTraverser : ICloneable
{

public enum SeekingMode
{
    /// <summary>
    /// Video|Audio|Subtitle gives 7; the reference and precharge bits (256, 512) are left out.
    /// </summary>
    AllTracks         = (Video|Audio|Subtitle),
    Video             = 1 << 0,
    Audio             = 1 << 1,
    Subtitle          = 1 << 2,
    VideoReference    = 1 << 8,
    AudioPrecharge    = 1 << 9,
}

unsafe public static IndexerTraverser FromObject(CIndexerTraverser* @object)
{
    return (IndexerTraverser)new IndexerTraverser(@object).op_Increment(0);
}

#region ICloneable Members
unsafe public virtual object Clone()
{
    return IndexerTraverser.FromObject(@object);
}
#endregion
}
}
