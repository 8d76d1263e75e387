/*
 * Stand-in for the native Dib engine: packaging (HLS, DASH, ...) and containers. Packaging and
 * container parsing are not rebuilt: a package has no media, containers or files to list, and a
 * reader has no format to report. Objects still count references like every stand-in object.
 */
using Obratia.Dib;

namespace Obratia.Dib.Package
{
	internal static unsafe partial class DibCall
	{
		internal static CPackageContext* Package_getContext(CPackage* package) { return null; }
		internal static int Package_getVideoMediaCount(CPackage* package) { return 0; }
		internal static int Package_getAudioMediaCount(CPackage* package) { return 0; }
		internal static int Package_getSubtitleMediaCount(CPackage* package) { return 0; }
		internal static int Package_getContainerCount(CPackage* package) { return 0; }
		internal static CPackageVideoMedia* Package_getVideoMedia(CPackage* package, int index) { return null; }
		internal static CPackageAudioMedia* Package_getAudioMedia(CPackage* package, int index) { return null; }
		internal static CPackageSubtitleMedia* Package_getSubtitleMedia(CPackage* package, int index) { return null; }
		internal static CPackageContainer* Package_getContainer(CPackage* package, int index) { return null; }
		internal static int Package_Container_getVideoMediaCount(CPackageContainer* container) { return 0; }
		internal static int Package_Container_getAudioMediaCount(CPackageContainer* container) { return 0; }
		internal static int Package_Container_getSubtitleMediaCount(CPackageContainer* container) { return 0; }
		internal static CPackageVideoMedia* Package_Container_getVideoMedia(CPackageContainer* container, int index) { return null; }
		internal static CPackageAudioMedia* Package_Container_getAudioMedia(CPackageContainer* container, int index) { return null; }
		internal static CPackageSubtitleMedia* Package_Container_getSubtitleMedia(CPackageContainer* container, int index) { return null; }
		internal static void Package_Context_ResetFiles(CPackageContext* context) { }
		internal static bool Package_Context_MoveNextFile(CPackageContext* context) { return false; }
	}
}

namespace Obratia.Dib
{
	internal static unsafe partial class NativeMethods
	{
		internal const uint ContainerContextType = 0x43435458;	// 'CCTX'

		/// <summary>
		/// No language is known for package media (0).
		/// </summary>
		internal static ushort GetMediaLanguage(CPackageMedia* media) { return 0; }

		/// <summary>
		/// Opening a file and probing its container format is not rebuilt: no reader is made (null).
		/// </summary>
		internal static CContainerReader* CreateContainerReader(string file) { return null; }
	}

	public partial struct CObject
	{
		internal unsafe void Release()
		{
			fixed (CObject* self = &this)
			{
				NativeMethods.Release(self);
			}
		}
	}
}

namespace ManagedInternal.Container
{
	public partial struct CContainerStreamContext
	{
		/// <summary>
		/// A container context over a stream: a new stand-in object holding one reference.
		/// </summary>
		internal static unsafe CContainerStreamContext* Create(Obratia.Dib.CStream* stream)
		{
			return (CContainerStreamContext*)NativeMethods.CreateObject(NativeMethods.ContainerContextType, 0);
		}
	}
}

partial class Module1
{
	internal static unsafe uint CContainerReader_GetContainerFormat(CObject* reader) { return 0; }

	internal static unsafe CVideoProperties* CContainer_GetVideoProperties(CContainer* container, int index) { return null; }
}
