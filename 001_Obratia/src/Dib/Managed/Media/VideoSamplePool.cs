/*
 * Managed wrapper over a native CVideoSamplePool, held through the MediaReference base.
 */
using Obratia.Dib.Managed.Container;

namespace Obratia.Dib.Managed.Media;

public unsafe partial class VideoSamplePool : MediaReference
{

  new public static VideoSamplePool FromObject(CVideoSamplePool* @object) => new VideoSamplePool(@object).StrongReference();

  /// <summary>
  /// The base constructor takes a CObject*, so the pointer is cast.
  /// </summary>
  public VideoSamplePool(CVideoSamplePool* @object) : base((CObject*)@object)
  {
  }

}
