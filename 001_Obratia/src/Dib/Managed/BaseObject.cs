using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using Obratia.Dib.Managed;

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// An instance holds one native CObject pointer and releases it through ihy on Dispose or when
	/// a new object is assigned.
	/// </summary>
	public class BaseObject : IDisposable
	{

		protected unsafe CObject* nativeObject;

		protected object context;

		public unsafe BaseObject( CObject* @object )
		{
			this.nativeObject = @object;
			context = null;
		}
		
		public unsafe BaseObject()
		{
			this.nativeObject = null;
			context = null;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose( [MarshalAs( UnmanagedType.U1 )] bool A_0 )
		{
			// Both branches end in ReleaseNativeObject, so the native object is released whichever
			// way Dispose is called.
			if ( A_0 )
			{
				DisposeManaged();
			}
			else
			{
				ReleaseNativeObject();
			}
		}

		public void Dispose()
		{
			Dispose( true );
			System.GC.SuppressFinalize( this );
		}

        public object Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
            }
        }

		/// <summary>
		/// Assigns the object to this object. If this object currently contains 
		///			an object, the object is released and then this object  
		///			adopts this new object.
		/// </summary>
		public unsafe BaseObject op_Assign( CObject* @object )
		{
			// The old object is released before the new one is stored. The new pointer is adopted
			// without a CObject_AddRef call, so if the same pointer is passed again it is released first.
			CObject* current = this.nativeObject;
			if ( current != null )
			{
				Module1.ihy( current );
			}
			this.nativeObject = @object;
			return this;
		}

		/// <summary>
		/// @brief Equality.
		/// </summary>
		/// <param name="that"> THe object to compare to. </param>
		/// <returns>
		/// true if the objects are equal, false otherwise.
		/// </returns>
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
        public unsafe bool op_Equality( BaseObject that )
		{
			// This compares native pointers only, not contents. It throws NullReferenceException
			// when that is null.
			return  ( ( this.nativeObject == that.nativeObject ) ? ( (byte) 1 ) : ( (byte) 0 ) ) != 0 ? true : false;
		}

		/// <summary>
		/// @brief Equality.
		/// </summary>
		/// <param name="object"> THe object to compare to. </param>
		/// <returns>
		/// true if the objects are equal, false otherwise.
		/// </returns>
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
        public unsafe bool op_Equality( CObject* @object )
		{
			CObject* current = this.nativeObject;
			return ( ( current == @object ) ? ( (byte) 1 ) : ( (byte) 0 ) ) != 0 ? true : false;
		}

		/// <summary>
		/// @brief Not Equals
		/// </summary>
		/// <param name="that"> THe object to compare to. </param>
		/// <returns>
		/// false if the objects are equal, true otherwise.
		/// </returns>
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
        public unsafe bool op_Inequality( BaseObject that )
		{
			return ( ( this.nativeObject != that.nativeObject ) ? ( (byte) 1 ) : ( (byte) 0 ) ) != 0 ? true : false;
		}

		/// <summary>
		/// @brief Not Equals
		/// </summary>
		/// <param name="object"> The object to compare to. </param>
		/// <returns>
		/// false if the objects are equal, true otherwise.
		/// </returns>
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
        public unsafe bool op_Inequality( CObject* @object )
		{
			CObject* current = this.nativeObject;
			return ( ( current != @object ) ? ( (byte) 1 ) : ( (byte) 0 ) ) != 0 ? true : false;
		}

		/// <summary>
		/// @brief  Conversion operator to convert the object into the
		///			native struct.
		/// </summary>
		/// 
		/// <returns>
		/// The native object. 
		/// </returns>
		public unsafe CObject* op_Implicit()
		{
			return this.nativeObject;
		}

		/// <summary>
		/// The pointer is left unchanged and A_0 is ignored. CObject_AddRef is called only when an object is
		/// held.
		/// </summary>
		public unsafe BaseObject op_Increment( int A_0 )
		{
			CObject* current = this.nativeObject;
			if ( current != null )
			{
				Module1.CObject_AddRef( current );
			}
			return this;
		}

		/// <summary>
		/// Acquire the native object contained within this object
		/// </summary>
		/// 
		/// <returns>
		/// The object. 
		/// </returns>
		public unsafe CObject* ToObject()
		{
			// ToObject calls CObject_AddRef before handing the pointer out, whereas op_Implicit returns it
			// without that call.
			CObject* current = this.nativeObject;
			if ( current != null )
			{
				Module1.CObject_AddRef( current );
			}
			return nativeObject;
		}

		public unsafe UInt32 ObjectType
		{
			get
			{
                CObject* current = this.nativeObject;
                if (current == null)
                {
                    // A wrapper with no native object reports type 0.
                    return 0;
                }
                return Module1.CObject_GetType( current );
			}
		}

		
		
		private void DisposeManaged()
		{
			ReleaseNativeObject();
		}

		private unsafe void ReleaseNativeObject()
		{
			CObject* current = this.nativeObject;
			if ( current != null )
			{
				Module1.ihy( current );
				// Clearing the pointer makes repeated Dispose calls do nothing after the first.
				this.nativeObject = null;
			}
		}
	}
}
