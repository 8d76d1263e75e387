/*
 * Owns one native action through mAction, which is either run once by Invoke or destroyed by
 * Dispose. Both paths destruct it, free its 64 bytes and null the pointer, so any later Invoke or
 * Dispose does nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows;
using System.Windows.Threading;
using DAK;

namespace Obratia.MDS
{
	public class MDSWInvocation : IDisposable
	{
		private void Release()
		{
			DestroyAction();
		}

		/// <summary>
		/// The null check together with resetting mAction makes repeated calls harmless.
		/// </summary>
		private unsafe void DestroyAction()
		{
			std.ec* ptr = mAction;
			if (ptr != null)
			{
				Module1.DestructNativeAction((std.jb*)ptr);
				Module1.delete(ptr, 64UL);
				mAction = null;
			}
		}

		public unsafe void Invoke()
		{
			std.ec* ptr = mAction;
			if (ptr != null)
			{
				Module1.InvokeNativeAction((std.jb*)ptr);
				// mAction is read again after InvokeNativeAction, so the pointer freed is the one current after
				// that call.
				ptr = mAction;
				if (ptr != null)
				{
					Module1.DestructNativeAction((std.jb*)ptr);
					Module1.delete(ptr, 64UL);
				}
				mAction = null;
			}
		}

		/// <summary>
		/// Setting Continue to false lets a nested DispatcherFrame loop exit; the method always
		/// returns null.
		/// </summary>
		public static object CallbackWhenQueueIsProcessed(object @object)
		{
			((DispatcherFrame)@object).Continue = false;
			return null;
		}

		/// <summary>
		/// Both branches destroy the action, so cleanup is the same whatever disposing is.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				DestroyAction();
				return;
			}
			DestroyAction();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private unsafe std.ec* mAction;
	}
}
