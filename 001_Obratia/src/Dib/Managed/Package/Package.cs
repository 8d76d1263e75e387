using System;
using System.Runtime.InteropServices;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed.Package
{
	public partial class Package : VariantConverter
	{ 
		private ReceiveOutputDelegate receiveOutputDelegate;

		/// <summary>
		/// Receive Output Delegate
		/// </summary>
		/// <param name="name">The name of the resource</param>
		/// <param name="sample">The resource</param>
		/// <returns>Result</returns>
		public delegate ResultCode ReceiveOutputDelegate(System.String name, byte[] sample);
				
		/// <summary>
		/// Package Container
		/// </summary>
		public enum Container : int
		{
			/// <summary>
			/// Each value packs four ASCII codes with the first letter in the high byte: 'h' 0x68,
			/// 'l' 0x6C, 's' 0x73, 'm' 0x6D gives 0x686C736D.
			/// </summary>
			HLSM	  = 0x68_6C_73_6D,   // 'hlsm'
			HLSA	  = 0x68_6C_73_61,   // 'hlsa'
			HLSI	  = 0x68_6C_73_69,   // 'hlsi'
			HLSL	  = 0x68_6C_73_6C,   // 'hlsl'
			HLSW	  = 0x68_6C_73_77,   // 'hlsw'
			HLSF	  = 0x68_6C_73_66,   // 'hlsf'
			MP2T	  = 0x6D_70_32_74,   // 'mp2t'
			ISOM	  = 0x69_73_6F_6D,   // 'isom'
			ISOL	  = 0x69_73_6F_6C,	 // 'isol'
			WEBM	  = 0x77_65_62_6D,	 // 'webm'
			CMFM	  = 0x63_6d_66_6D,	 // 'cmfm'
			CMFL	  = 0x63_6d_66_6C	 // 'cmfl'
		};
		
		/// <summary>
		/// Package Format
		/// </summary>
		public enum Format : int
		{
			/// <summary>
			/// Same four-character packing as Container. HLSLive and HLS2 differ only in the last
			/// letter, 'p' versus 'q'.
			/// </summary>
			HSS	  		 = 0x68_73_73_70, 	// 'hssp'
			HDS	  		 = 0x68_64_73_70, 	// 'hdsp'
			HLS	  		 = 0x68_6C_73_70,   // 'hlsp'
			HLSLive	  	 = 0x68_6C_6C_70,   // 'hllp'
			HLS2	  	 = 0x68_6C_6C_71,   // 'hllq'
			HLSOptimze   = 0x68_6C_6F_70,   // 'hlop'
			DASH	  	 = 0x64_73_68_70, 	// 'dshp'
			DASHLive	 = 0x64_73_6C_70,   // 'dslp'
			CMAF		 = 0x63_6d_66_70,   // 'cmfp'
			CMAFLive	 = 0x63_6d_6C_70    // 'cmlp'
		};
		
		/// <summary>
		/// Context
		/// </summary>
		public PackageContext Context
		{
			get 
			{
				// Each read builds a new wrapper around the native context.
				unsafe { return new PackageContext(Package_getContext(@object)); }
			}
		}
		
		/// <summary>
		/// Deprecated on 9/2/16. In Dib segments should always start on a key frame.
		/// </summary>
		[Obsolete("Deprecated on 9/2/16. In Dib segments should always start on a key frame.")]
		public bool StartOnKeyframe
		{
			// Always true, and the setter discards the value, so assigning false has no effect.
			get { return true; }   
			set {}
		}

		/// <summary>
		/// Video Media
		/// </summary>
		public unsafe PackageVideoMedia[] VideoMedia
		{
			get
			{
				// Each read asks the native package again and builds a fresh array of new
				// wrappers, so cache the result in loops. A zero count yields an empty array.
				var numMedia = Package_getNumVideoMedia(@object);
				var collection = new PackageVideoMedia[numMedia];
				for(var index = 0; index < numMedia; index++)
				{
					collection[index] = new PackageVideoMedia(Package_getVideoMedia(@object, index));
				}
				
				return collection;				
			}
		}

		/// <summary>
		/// Audio Media
		/// </summary>
		public unsafe PackageAudioMedia[] AudioMedia
		{
			get
			{
				var numMedia = Package_getNumAudioMedia(@object);
				var collection = new PackageAudioMedia[numMedia];
				for(var index = 0; index < numMedia; index++)
				{
					collection[index] = new PackageAudioMedia(Package_getAudioMedia(@object, index));
				}
				
				return collection;				
			}
		}

		/// <summary>
		/// Subtitle Media
		/// </summary>
		public unsafe PackageSubtitleMedia[] SubtitleMedia
		{
			get
			{
				var numMedia = Package_getNumSubtitleMedia(@object);
				var collection = new PackageSubtitleMedia[numMedia];
				for(var index = 0; index < numMedia; index++)
				{
					collection[index] = new PackageSubtitleMedia(Package_getSubtitleMedia(@object, index));
				}
				
				return collection;				
			}
		}		

		/// <summary>
		/// Package Containers
		/// </summary>
		public unsafe PackageContainer[] Containers
		{
			get
			{
				// Same rebuild-per-read pattern as the media arrays.
				var numContainers = Package_getNumContainers(@object);
				var collection = new PackageContainer[numContainers];
				for(var index = 0; index < numContainers; index++)
				{
					collection[index] = new PackageContainer(Package_getContainer(@object, index));
				}
				
				return collection;				
			}
		}
	}
}
