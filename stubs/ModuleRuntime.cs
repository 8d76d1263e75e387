/*
 * Stand-in for the native half's module state: the C runtime start-up flags, exit callbacks and
 * per-domain scope that 001_Obratia/src/Module1.cs reads and drives, and the native release and
 * query functions its thunks forward to. There is no native start-up to wait for and no native
 * exit callback is registered; the scope keeps its cached value behind a GCHandle.
 */
using System;
using System.Runtime.InteropServices;

using Obratia.Dib;

using f = Microsoft.VisualC.StlClr;

partial class Module1
{
	internal enum __scrt_native_startup_state
	{
		__scrt_is_managed_app,
	}

	internal static __scrt_native_startup_state __scrt_current_native_startup_state;
	internal static uint __scrt_native_dllmain_reason;
	internal static int aai;
	internal static bool fgp, fgr, fgu, fgv, fgx;
	internal static int fgk, fgs, fgt;
	internal static f.Progress fgm, fgo, fgw, fgy;
	internal static unsafe void* fhl;
	internal static int fhm, fhk, __exit_list_size_app_domain;
	internal static unsafe delegate*<void>* fhj, fhn, __onexitbegin_app_domain, __onexitend_app_domain;

	internal static int gNTV2_DEPRECATE() { return 0; }

	internal static void _app_exit_callback() { }

	internal static void _exit_callback() { }

	internal static void _cexit() { }

	/// <summary>
	/// The last reference to the module is gone; the stand-in holds nothing to free.
	/// </summary>
	internal static void igm() { }

	/// <summary>
	/// Initialises the native half of the module: the stand-in has nothing to start, so it is loaded.
	/// </summary>
	internal static unsafe void igj(f.LanguageSupport* languageSupport)
	{
		fgp = true;
	}

	internal static void ifv() { }

	internal static bool ifr() { return false; }

	internal static bool ifs() { return false; }

	internal static unsafe void* EncodePointer(void* pointer) { return pointer; }

	/// <summary>
	/// The scope's cached value: igz keeps it behind a GCHandle, iha reads it, ihb frees it.
	/// </summary>
	internal static unsafe void igz(object value)
	{
		fhl = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
	}

	internal static unsafe object iha()
	{
		return fhl == null ? null : GCHandle.FromIntPtr(new IntPtr(fhl)).Target;
	}

	internal static unsafe void ihb()
	{
		if (fhl != null)
		{
			GCHandle.FromIntPtr(new IntPtr(fhl)).Free();
			fhl = null;
		}
	}

	internal static unsafe void ihw(CObject* @object) { NativeMethods.Release(@object); }

	internal static unsafe void iho(Obratia.Dib.Result* result) { NativeMethods.ResultDestroy(result); }

	internal static unsafe void ixy(CTiqStringDescriptor* descriptor) { NativeMethods.Release((CObject*)descriptor); }

	internal static unsafe void hox(rq* reference) { NativeMethods.Release((CObject*)reference); }

	internal static unsafe void hpc(ru* reference) { NativeMethods.Release((CObject*)reference); }

	internal static unsafe void hph(ry* reference) { NativeMethods.Release((CObject*)reference); }

	// Media filters are not rebuilt: none has inputs or outputs to count.
	internal static unsafe int jcz(CMediaFilter* filter, int index) { return 0; }

	internal static unsafe bool jcy(CMediaFilter* filter, int index) { return false; }
}
