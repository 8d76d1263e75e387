/*
 * Wraps one native CObject pointer in a disposable managed object, with pointer-level assignment,
 * comparison and conversion plus a free-form Context slot. Every disposal path ends in
 * ReleaseNative, which hands the pointer to Module1.ivs once and then nulls it, so a second
 * Dispose does nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib;

namespace Obratia.Managed
{
	public class BaseObject : System.IDisposable
	{
		/// <summary>
		/// Null means nothing is held, and every path that calls ivs checks for null first.
		/// </summary>
		protected unsafe CObject* nativeObject;

		protected object context;

		public unsafe BaseObject(CObject* @object)
		{
			this.nativeObject = @object;
			this.context = null;
		}

		public unsafe BaseObject()
		{
			this.nativeObject = null;
			this.context = null;
		}

		private void Destroy()
		{
			this.ReleaseNative();
		}

		private unsafe void ReleaseNative()
		{
			CObject* cObjectPtr = this.nativeObject;
			if (cObjectPtr != null)
			{
				Module1.ivs(cObjectPtr);
				// Cleared after the call so that repeated disposal never passes the same pointer
				// to ivs twice.
				this.nativeObject = null;
			}
		}

		[SpecialName]
		public unsafe BaseObject op_Assign(CObject* @object)
		{
			// The old pointer goes to ivs before it is overwritten, and the incoming pointer is
			// stored with no call made on it.
			CObject* cObjectPtr = this.nativeObject;
			if (cObjectPtr != null)
			{
				Module1.ivs(cObjectPtr);
			}
			this.nativeObject = @object;
			return this;
		}

		[SpecialName]
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool op_Equality(BaseObject that)
		{
			// This compares pointer identity only, and a null that throws NullReferenceException.
			return this.nativeObject == that.nativeObject;
		}

		[SpecialName]
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool op_Equality(CObject* @object)
		{
			return this.nativeObject == @object;
		}

		[SpecialName]
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool op_Inequality(BaseObject that)
		{
			CObject* cObjectPtr = this.nativeObject;
			return cObjectPtr != that.nativeObject;
		}

		[SpecialName]
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool op_Inequality(CObject* @object)
		{
			CObject* cObjectPtr = this.nativeObject;
			return cObjectPtr != @object;
		}

		[SpecialName]
		public unsafe CObject* op_Implicit()
		{
			return this.nativeObject;
		}

		public object Context
		{
			get
			{
				return this.context;
			}
			set
			{
				this.context = value;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches reach ReleaseNative, because Destroy only forwards to it.
			if (!disposing)
			{
				this.ReleaseNative();
			}
			else
			{
				this.Destroy();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
