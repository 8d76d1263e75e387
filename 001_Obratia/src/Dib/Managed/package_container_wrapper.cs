/*
 * Wraps a native package container pointer and exposes its video, audio and subtitle tracks as
 * arrays of managed media wrappers. These arrays are built fresh from the native object on every
 * property read.
 */
namespace Obratia.Dib.Managed
{
	public class NativePackageContainer : BaseObject
	{
		/// <summary>
		/// A typed copy of the pointer that is also passed to BaseObject as a CObject*. The
		/// parameterless constructor leaves it null, so the media properties need the pointer
		/// constructor.
		/// </summary>
		protected unsafe CPackageContainer* @object;

		unsafe public NativePackageContainer(CPackageContainer* @object) : base((CObject*)@object)
		{
			this.@object = @object;
		}

		unsafe public NativePackageContainer()
		{
			@object = null;
		}
	}
}

namespace Obratia.Dib.Managed.Package
{
	using System;	
	public partial class PackageContainer : Obratia.Dib.Managed.Media.PackageContainerVariantBase
	{
		/// <summary>
		/// Asks the native object for its count, then wraps the item at each index from 0 to
		/// count-1. A count of 0 yields an empty array, and every read builds new wrappers.
		/// </summary>
		unsafe public PackageVideoMedia[] VideoMedia 
		{
			get
			{
				int i = 0;
				var count = @object->getVideoMediaCount();
				var mediaList = new PackageVideoMedia[count];
				for ( i = 0; i < count; i++ )
				{
					mediaList[i] = new PackageVideoMedia(@object->getVideoMediaAtIndex((UInt32)i));
				}
				return mediaList;
			}
		}
		
		unsafe public PackageAudioMedia[] AudioMedia
		{
			get
			{
				int i = 0;
				var count = @object->getAudioMediaCount();
				var mediaList = new PackageAudioMedia[count];
				for ( i = 0; i < count; i++ )
				{
					mediaList[i] = new PackageAudioMedia(@object->getAudioMediaAtIndex((UInt32)i));
				}
				return mediaList;
			}
		}
		   
       unsafe public PackageSubtitleMedia[] SubtitleMedia
	   {
			get
			{
				int i = 0;
				var count = @object->getSubtitleMediaCount();
				var mediaList = new PackageSubtitleMedia[count];
				for ( i = 0; i < count; i++ )
				{
					mediaList[i] = new PackageSubtitleMedia(@object->getSubtitleMediaAtIndex((UInt32)i));
				}
				return mediaList;
			}
	   }
	}
}
