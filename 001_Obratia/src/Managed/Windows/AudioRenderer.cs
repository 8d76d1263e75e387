/*
 * Wraps a native audio renderer held in a 1920-byte unmanaged block. Create returns null when
 * CAudioRenderer_Create yields a null pointer. The other methods pass the held pointer and their
 * arguments straight to native calls.
 */
using Obratia.Dib;
using System.Runtime.InteropServices;

namespace Obratia.Managed.Windows
{
	public partial class AudioRenderer : Renderer
	{
		#region Public Delegates

		public delegate Result ReceiveProgressDelegate( double audioTime );

		#endregion

		#region Private Fields

		private ReceiveProgressDelegate receiveProgressDelegate;

		#endregion

		#region Public Methods

		public unsafe void Initialize( int numBuffers, int bufSize )
		{
			// numBuffers and bufSize pass to native code unchecked, so zero or negative values are
			// not rejected here.
			CAudioRenderer_Initialize( @object, numBuffers, bufSize );
		}
		
		public static unsafe AudioRenderer Create( )
		{
 			CAudioRenderer* obj = CAudioRenderer_Create( (CAudioRenderer*)Marshal.AllocHGlobal( 1920 ).ToPointer( ) );
 			if ( obj == null )
 			{
				return null;
			}
 			return new AudioRenderer( obj );
		}

		public unsafe void Reset( )
		{
			CAudioRenderer_Reset( @object );
		}

		public unsafe void SetPlaybackRate( double rate )
		{
			CAudioRenderer_SetPlaybackRate( @object, rate );
		}

		public unsafe void End()
		{
			CAudioRenderer_End( @object );
		}

		public unsafe void Pause( )
		{
			CAudioRenderer_Pause( @object );
		}

		public unsafe void Unpause( )
		{
			CAudioRenderer_Unpause( @object );
		}

		public unsafe void AllowWrite( )
		{
			CAudioRenderer_AllowWrite( @object );
		}

		public unsafe void NoWrite( )
		{
			CAudioRenderer_NoWrite( @object );
		}

		public unsafe double GetVolume( )
		{
			// GetVolume and SetVolume pass doubles through as they are, and no range is applied on
			// the managed side.
			return CAudioRenderer_GetVolume( @object );
		}

		public unsafe void SetVolume( double volume )
		{
			CAudioRenderer_SetVolume( @object, volume );
		}

		#endregion
	}
}
