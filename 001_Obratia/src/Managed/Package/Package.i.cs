/*
 * Wraps a native package and lists its parts: each getter asks the native layer for a count, then
 * wraps every item by index into a new array. Nothing is cached, so each read builds fresh
 * wrappers.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.ComponentModel;
using Obratia.Managed.Media;

namespace Obratia.Managed.Package
{
public partial class Package 
{
private ReceiveOutputDelegate receiveOutputDelegate;

unsafe public static Package FromObject(CPackage* @object)
{
    // Returns the increment operator's result rather than the plain wrapper.
    return (Package)new Package(@object).op_Increment(0);
}

unsafe public PackageContext Context
{
    // No null check: a new wrapper is made even if the native call returns null.
    get { return new PackageContext(Marshal.PackageGetContext(@object)); }
}

unsafe public PackageVideoMedia[] VideoMedia
{
    get
    {
        int count = Marshal.PackageGetVideoMediaCount(@object);
        // A count of zero yields an empty array.
        PackageVideoMedia[] media = new PackageVideoMedia[count];

        for (int i = 0; i < count; ++i)
        {
            // Index i runs from 0 to count-1, matching the count taken above.
            media[i] = new PackageVideoMedia(Marshal.PackageGetVideoMedia(@object, i));
        }

        return media;
    }
}

unsafe public PackageAudioMedia[] AudioMedia
{
    get
    {
        int count = Marshal.PackageGetAudioMediaCount(@object);
        PackageAudioMedia[] media = new PackageAudioMedia[count];

        for (int i = 0; i < count; ++i)
        {
            media[i] = new PackageAudioMedia(Marshal.PackageGetAudioMedia(@object, i));
        }

        return media;
    }
}

unsafe public PackageSubtitleMedia[] SubtitleMedia
{
    get
    {
        int count = Marshal.PackageGetSubtitleMediaCount(@object);
        PackageSubtitleMedia[] media = new PackageSubtitleMedia[count];

        for (int i = 0; i < count; ++i)
        {
            media[i] = new PackageSubtitleMedia(Marshal.PackageGetSubtitleMedia(@object, i));
        }

        return media;
    }
}

unsafe public PackageContainer[] Containers
{
    get
    {
        int count = Marshal.PackageGetContainerCount(@object);
        PackageContainer[] containers = new PackageContainer[count];

        for (int i = 0; i < count; ++i)
        {
            containers[i] = new PackageContainer(Marshal.PackageGetContainer(@object, i));
        }

        return containers;
    }
}

public enum Format
{
    /// <summary>
    /// No explicit values, so HSS is 0 and DASH is 4.
    /// </summary>
    HSS,
    HDS,
    HLS,
    HLS2,
    DASH,
};

public enum Container
{
    HLSM = 0x686c736d, //'hlsm' Container
    HLSA = 0x686c7361, //'hlsa' Container
    HLSI = 0x686c7369, //'hlsi' Container
    MP2T = 0x6D703274, //'mp2t' Container
    ISOM = 0x69736f6d, //'isom' Container
};

/// <summary>
/// Receives each output piece as a name plus its bytes.
/// </summary>
public delegate Result ReceiveOutputDelegate(string name, byte[] sample);
}
}
