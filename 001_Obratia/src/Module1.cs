/*
 * Bridges native code and managed objects through static helpers. Many helpers keep a GCHandle's
 * pointer value in an 8-byte native slot: Allocate fills it with a handle whose target is null,
 * Set and Get replace or fetch the target, and Free releases the handle and zeroes the slot. Other
 * helpers cast typed native pointers and forward them to release or query functions, or turn
 * native callbacks into managed log and frame delegate calls. The rest drives module load and
 * unload: LoadModule counts loads in fgs, OnModuleUnload and CleanupAfterLoadFailure count down
 * and call igm at zero, and BeginScope/EndScope track nesting in fhm.
 */
using System;
using System.Runtime.InteropServices;

using Obratia.Dib.Managed;

using f = Microsoft.VisualC.StlClr;

partial class Module1
{
    internal static unsafe void ReleaseResultArgument(Obratia.Dib.ResultArgumentNull* a)
    {
        iho((Obratia.Dib.Result*)a);
    }

    /// <summary>
    /// Stores the value returned by gNTV2_DEPRECATE in aai; a later call overwrites it.
    /// </summary>
    internal static void InitializeLegacyState()
    {
        aai = gNTV2_DEPRECATE();
    }

    internal static unsafe void ReleaseCObjectHandle(Obratia.Dib.hi* a)
    {
        ihw((Obratia.Dib.CObject*)a);
    }

    /// <summary>
    /// The callback is read once into a local, so the null check and the call use the same delegate
    /// even if Console.Callback changes between them.
    /// </summary>
    internal static unsafe void RaiseLogMessage(Obratia.Dib.Console.LogLevel level, Obratia.Dib.CString* message)
    {
        Obratia.Dib.Managed.Console.LogCallbackDelegate logCallback = Obratia.Dib.Managed.Console.Callback;

        if (logCallback != null)
        {
            // The native level is cast to the managed LogLevel by numeric value. The message is
            // converted with String.Convert only when a callback exists.
            logCallback((Obratia.Dib.Managed.Console.LogLevel)level, Obratia.Dib.Managed.String.Convert(message));
        }
    }

    /// <summary>
    /// Reads the 8 bytes at a as a GCHandle pointer value and returns its target cast to
    /// ExternalContainerContext. A null target comes back as null, and a target of another type
    /// makes the cast throw. GetContainerContext below does exactly the same.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Obratia.Dib.Managed.Container.ExternalContainerContext ReadContainerContext(ky* a)
    {
        IntPtr ptr = new IntPtr((void*)(*((System.UInt64*) a)));
        GCHandle gch = (GCHandle)ptr;
        Obratia.Dib.Managed.Container.ExternalContainerContext i = (Obratia.Dib.Managed.Container.ExternalContainerContext)gch.Target;
        return i;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Obratia.Dib.Managed.Container.ExternalContainerContext GetContainerContext(ky* a)
    {
        IntPtr ptr = new IntPtr((void*)(*((System.UInt64*) a)));
        GCHandle gch = (GCHandle)ptr;
        Obratia.Dib.Managed.Container.ExternalContainerContext i = (Obratia.Dib.Managed.Container.ExternalContainerContext)gch.Target;
        return i;
    }

    /// <summary>
    /// Replaces the target of the handle already stored at a and returns a unchanged. The slot must
    /// already have been filled by AllocateContainerHandle, because its stored value is used as the
    /// handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe ky* SetContainerContext(ky* a, Obratia.Dib.Managed.Container.ExternalContainerContext t)
    {
        IntPtr ptr = new IntPtr((void*)(*((System.UInt64*) a)));
        GCHandle gch = (GCHandle)ptr;
        gch.Target = t;
        return a;
    }

    /// <summary>
    /// Frees the handle, then writes 0 into the slot so it no longer holds the freed handle's
    /// value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeContainerHandle(ky* a)
    {
        IntPtr ptr = new IntPtr((void*)(*((System.UInt64*) a)));
        GCHandle gch = (GCHandle)ptr;
        gch.Free();
        *((System.UInt64*) a) = 0;
    }

    /// <summary>
    /// GCHandle.Alloc(null) creates a normal handle with no target yet. Its pointer value is
    /// widened to UInt64 and written into the 8 bytes at a, the layout that the matching Get, Set
    /// and Free read back.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe ky* AllocateContainerHandle(ky* a)
    {
        GCHandle handle = GCHandle.Alloc(null);
        *((System.UInt64*) a) = (System.UInt64)GCHandle.ToIntPtr(handle).ToPointer();
        return a;
    }

    /// <summary>
    /// Package helpers use the same slot layout as the container helpers, but cast the target to
    /// ExternalPackageContext. ReadPackageContext and GetPackageContext are identical.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Obratia.Dib.Managed.Package.ExternalPackageContext ReadPackageContext(mh* a)
    {
        IntPtr ptr = new IntPtr((void*)(*((System.UInt64*) a)));
        GCHandle gch = (GCHandle)ptr;
        Obratia.Dib.Managed.Package.ExternalPackageContext i = (Obratia.Dib.Managed.Package.ExternalPackageContext)gch.Target;
        return i;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Obratia.Dib.Managed.Package.ExternalPackageContext GetPackageContext(mh* a)
    {
        IntPtr ptr = new IntPtr((void*)(*((System.UInt64*) a)));
        GCHandle gch = (GCHandle)ptr;
        Obratia.Dib.Managed.Package.ExternalPackageContext i = (Obratia.Dib.Managed.Package.ExternalPackageContext)gch.Target;
        return i;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe mh* SetPackageContext(mh* a, Obratia.Dib.Managed.Package.ExternalPackageContext t)
    {
        IntPtr ptr = new IntPtr((void*)(*((System.UInt64*) a)));
        GCHandle gch = (GCHandle)ptr;
        gch.Target = t;
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreePackageHandle(mh* a)
    {
        IntPtr ptr = new IntPtr((void*)(*((System.UInt64*) a)));
        GCHandle gch = (GCHandle)ptr;
        gch.Free();
        *((System.UInt64*) a) = 0;
    }

    /// <summary>
    /// Must run before SetPackageContext or GetPackageContext on the same slot, and
    /// FreePackageHandle must come last.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe mh* AllocatePackageHandle(mh* a)
    {
        GCHandle handle = GCHandle.Alloc(null);
        *((System.UInt64*) a) = (System.UInt64)GCHandle.ToIntPtr(handle).ToPointer();
        return a;
    }

    /// <summary>
    /// Both descriptor release helpers cast their pointer to CTiqStringDescriptor* and pass it to
    /// ixy, so both descriptor types share one release call.
    /// </summary>
    internal static unsafe void ReleaseVariantNameDescriptor(Obratia.Dib.CTiqVariantNameDescriptor* a)
    {
        ixy((Obratia.Dib.CTiqStringDescriptor*)a);
    }

    internal static unsafe void ReleaseThumbnailUriDescriptor(Obratia.Dib.CTiqThumbnailUriDescriptor* a)
    {
        ixy((Obratia.Dib.CTiqStringDescriptor*)a);
    }

    /// <summary>
    /// The context pointer is taken as a native function pointer and wrapped as a
    /// WebCamFrameDelegate. The frame is passed with frame type 0 (RaiseWebCamFrame1 passes 1), and
    /// the delegate's result code is returned as an int.
    /// </summary>
    internal static unsafe int RaiseWebCamFrame0(void* context, Obratia.Dib.CRtpFrame* frame)
    {
        Obratia.Dib.Managed.Result result = ((Obratia.Dib.Managed.WebCamFramework.WebCamFrameDelegate)Marshal.GetDelegateForFunctionPointer((IntPtr)context, typeof (Obratia.Dib.Managed.WebCamFramework.WebCamFrameDelegate)))((Obratia.Dib.Managed.WebCamFramework.WebCamFrameType)0, frame);

        return ((int)result.ResultCode);
    }

    internal static unsafe int RaiseWebCamFrame1(void* context, Obratia.Dib.CRtpFrame* frame)
    {
        Obratia.Dib.Managed.Result result = ((Obratia.Dib.Managed.WebCamFramework.WebCamFrameDelegate)Marshal.GetDelegateForFunctionPointer((IntPtr)context, typeof (Obratia.Dib.Managed.WebCamFramework.WebCamFrameDelegate)))((Obratia.Dib.Managed.WebCamFramework.WebCamFrameType)1, frame);

        return ((int)result.ResultCode);
    }

    /// <summary>
    /// Each of the three count helpers and three flag helpers below casts its pointer to
    /// CMediaFilter* and calls jcz or jcy with a fixed second argument of 0.
    /// </summary>
    internal static unsafe int QueryMediaFilterCount(Obratia.Dib.gt* a)
    {
        return jcz((Obratia.Dib.CMediaFilter*)a, 0);
    }

    [return:
        MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool QueryMediaFilterFlag(Obratia.Dib.gt* a)
    {
        return jcy((Obratia.Dib.CMediaFilter*)a, 0);
    }

    internal static unsafe int QueryOutputFilterCount(Obratia.Dib.oi* a)
    {
        return jcz((Obratia.Dib.CMediaFilter*)a, 0);
    }

    [return:
        MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool QueryOutputFilterFlag(Obratia.Dib.oi* a)
    {
        return jcy((Obratia.Dib.CMediaFilter*)a, 0);
    }

    internal static unsafe int QueryInputFilterCount(Obratia.Dib.oh* a)
    {
        return jcz((Obratia.Dib.CMediaFilter*)a, 0);
    }

    [return:
        MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool QueryInputFilterFlag(Obratia.Dib.oh* a)
    {
        return jcy((Obratia.Dib.CMediaFilter*)a, 0);
    }

    /// <summary>
    /// Source and sink pointers both go to hox as rq*; track pointers go to hpc as ru*, and stream
    /// pointers go to hph as ry*.
    /// </summary>
    internal static unsafe void ReleaseMediaSourceRef(Obratia.Dib.rs* a)
    {
        hox((Obratia.Dib.rq*)a);
    }

    internal static unsafe void ReleaseMediaSinkRef(Obratia.Dib.rt* a)
    {
        hox((Obratia.Dib.rq*)a);
    }

    internal static unsafe void ReleaseTrackRef(Obratia.Dib.rw* a)
    {
        hpc((Obratia.Dib.ru*)a);
    }

    internal static unsafe void ReleaseTrackRefAlt(Obratia.Dib.rx* a)
    {
        hpc((Obratia.Dib.ru*)a);
    }

    internal static unsafe void ReleaseStreamRef(Obratia.Dib.sa* a)
    {
        hph((Obratia.Dib.ry*)a);
    }

    internal static unsafe void ReleaseStreamRefAlt(Obratia.Dib.sb* a)
    {
        hph((Obratia.Dib.ry*)a);
    }

    /// <summary>
    /// Uses the same 8-byte GCHandle slot as the context helpers, with a System.IO.Stream target.
    /// The stream is returned as stored; this method neither opens nor disposes it.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.IO.Stream GetStream(wl* a)
    {
        IntPtr ptr = new IntPtr((void*)(*((System.UInt64*) a)));
        GCHandle gch = (GCHandle)ptr;
        System.IO.Stream i = (System.IO.Stream)gch.Target;
        return i;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe wl* SetStream(wl* a, System.IO.Stream t)
    {
        IntPtr ptr = new IntPtr((void*)(*((System.UInt64*) a)));
        GCHandle gch = (GCHandle)ptr;
        gch.Target = t;
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeStreamHandle(wl* a)
    {
        IntPtr ptr = new IntPtr((void*)(*((System.UInt64*) a)));
        GCHandle gch = (GCHandle)ptr;
        gch.Free();
        *((System.UInt64*) a) = 0;
    }

    /// <summary>
    /// The stream slot follows the same order as the others: AllocateStreamHandle, then SetStream
    /// and GetStream, then FreeStreamHandle once.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe wl* AllocateStreamHandle(wl* a)
    {
        GCHandle handle = GCHandle.Alloc(null);
        *((System.UInt64*) a) = (System.UInt64)GCHandle.ToIntPtr(handle).ToPointer();
        return a;
    }

    /// <summary>
    /// Carries both the exception that failed the load and the one raised during cleanup.
    /// nestedException is null when the second throw was not a System.Exception.
    /// </summary>
    internal static void ThrowNestedLoadException(System.Exception innerException, System.Exception nestedException)
    {
        throw new f.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    /// <summary>
    /// These overloads always throw, so code after a call to them never runs. LoadModule passes
    /// them the stored error text.
    /// </summary>
    internal static void ThrowModuleLoadError(string errorMessage)
    {
        throw new f.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadError(string errorMessage, System.Exception innerException)
    {
        throw new f.ModuleLoadException(errorMessage, innerException);
    }

    internal static void RegisterModuleUninitializer(System.EventHandler handler)
    {
        f.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [return:
        MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        int isSafe;

        // Returns true only when __scrt_native_dllmain_reason is above 1, compared as unsigned: 0
        // or 1 gives false, and 2 gives true.
        if (__scrt_native_dllmain_reason > 1u)
        {
            isSafe = 1;
        }
        else
        {
            isSafe = 0;
        }

        return isSafe != 0;
    }

    /// <summary>
    /// Keeps a boxed constant alive and always returns 0.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe int KeepAliveCookie(void* cookie)
    {
        System.GC.KeepAlive(2147483647);
        return 0;
    }

    [System.Security.SecuritySafeCritical]
    [return:
        MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeStartupPending()
    {
        int pending;

        // Reports pending when ifr() is true and fgr is false, or when ifs() is true, fgx is false
        // and the startup state is __scrt_is_managed_app. RunExitCallbacks clears fgr and fgx, so
        // afterwards either branch can report pending again.
        if (ifr() && !fgr || ifs() && !fgx && (__scrt_current_native_startup_state == __scrt_native_startup_state.__scrt_is_managed_app))
        {
            pending = 1;
        }
        else
        {
            pending = 0;
        }

        return ((byte)pending != 0 ? true : false);
    }

    [return:
        MarshalAs(UnmanagedType.U1)]
    internal static bool IsModuleLoaded()
    {
        return fgp;
    }

    /// <summary>
    /// Each reset helper below writes one static back to its starting value: fgt and fgk to 0, fgv
    /// to false, and fgw, fgm, fgy and fgo to Progress.Initial. Clearing fgk lets OnModuleUnload
    /// pass its Interlocked.Exchange guard once more.
    /// </summary>
    internal static void ResetExitFlagT()
    {
        fgt = 0;
    }

    internal static void ResetExitFlagK()
    {
        fgk = 0;
    }

    internal static void ClearExitFlagV()
    {
        fgv = false;
    }

    internal static void ResetProgressW()
    {
        fgw = f.Progress.Initial;
    }

    internal static void ResetProgressM()
    {
        fgm = f.Progress.Initial;
    }

    internal static void ResetProgressY()
    {
        fgy = f.Progress.Initial;
    }

    internal static void ResetProgressO()
    {
        fgo = f.Progress.Initial;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe void FailAppDomainInit(f.LanguageSupport* a)
    {
        // The error text is stored before ifv runs, so anything that reads it after ifv throws
        // sees this appdomain message rather than an earlier one.
        SetErrorText((wn*)a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        ifv();
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void RegisterUnloadEvents(f.LanguageSupport* a)
    {
        // The text is stored first, so a failure while registering OnModuleUnload is reported with
        // this message.
        SetErrorText((wn*)a, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(OnModuleUnload);
    }

    /// <summary>
    /// Called by OnModuleUnload and CleanupAfterLoadFailure after they decrement fgs and before igm
    /// may run.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback and clears fgr. Only when fgu is set does it also call _cexit, set the
    /// startup state back to __scrt_is_managed_app and clear fgu, so _cexit runs once until fgu is
    /// set again. fgx is cleared either way, and the result is always 0.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe int RunExitCallbacks(void* cookie)
    {
        _exit_callback();
        fgr = false;

        if (fgu)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_is_managed_app;
            fgu = false;
        }

        fgx = false;
        return 0;
    }

    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void OnModuleUnload(object A_0, System.EventArgs A_1)
    {
        bool isLastReference;

        // Acts only when fgt is nonzero and this call swaps fgk from 0 to 1. Repeated unload
        // events therefore run the body once until ResetExitFlagK clears fgk.
        if ((fgt != 0) && System.Threading.Interlocked.Exchange(ref fgk, 1) == 0)
        {
            // fgs is decremented atomically before the callback. With fgs at 1 it reaches 0, so
            // igm runs after the callback; with fgs at 2 it drops to 1 and igm is skipped.
            isLastReference = System.Threading.Interlocked.Decrement(ref fgs) == 0;
            RunAppExitCallback();

            if (((byte)(isLastReference ? 1 : 0)) != 0)
            {
                igm();
            }
        }
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void CleanupAfterLoadFailure(f.LanguageSupport* a, System.Exception innerException)
    {
        bool isLastReference;

        // Undoes the count taken by LoadModule: fgs is decremented, the app exit callback runs,
        // and igm runs if the count reached 0.
        try
        {
            isLastReference = (System.Threading.Interlocked.Decrement(ref fgs) == 0 ? 1 : 0) != 0;
            RunAppExitCallback();

            if (isLastReference)
            {
                igm();
            }
        }
        catch (System.Exception nestedException)
        {
            // A failure during cleanup becomes a nested load exception that also carries the
            // original failure. LoadModule's own ThrowModuleLoadError is then never reached.
            ThrowNestedLoadException(innerException, nestedException);
        }
        catch
        {
            // A throw that is not a System.Exception still ends in a nested load exception, with
            // null for the nested part.
            ThrowNestedLoadException(innerException, null);
        }
    }

    [System.Security.SecurityCritical]
    internal static unsafe f.LanguageSupport* CreateLanguageSupportHandle(f.LanguageSupport* a)
    {
        // Fills the error-text slot at the start of a, which every later SetErrorText and
        // GetErrorText on the same pointer relies on. DisposeLanguageSupportHandle frees it and
        // must come last.
        AllocateErrorTextHandle((wn*)a);
        return a;
    }

    [System.Security.SecurityCritical]
    internal static unsafe void DisposeLanguageSupportHandle(f.LanguageSupport* a)
    {
        FreeErrorTextHandle((wn*)a);
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void LoadModule(f.LanguageSupport* a)
    {
        // Records whether fgs was incremented, so the catch blocks undo the count only when it was
        // actually taken.
        var loadStarted = false;

        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetErrorText((wn*)a, "The C++ module failed to load.\n");
            // The increment and the flag are set in the finally block of a constrained region,
            // which a thread abort does not interrupt. fgs and loadStarted therefore cannot get
            // out of step.
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                System.Threading.Interlocked.Increment(ref fgs);
                loadStarted = true;
            }
            // igj does the rest of the load. Any throw from it reaches the catch blocks, which
            // report the error text stored at that moment: either the generic message above or a
            // more specific one set since.
            igj(a);
        }
        catch (System.Exception exception)
        {
            // Cleanup comes before the throw; if cleanup itself fails, its nested exception
            // replaces the ModuleLoadException below.
            if (loadStarted)
            {
                CleanupAfterLoadFailure(a, exception);
            }
            ThrowModuleLoadError(GetErrorText((wn*)a), exception);
        }
        catch
        {
            if (loadStarted)
            {
                CleanupAfterLoadFailure(a, null);
            }
            ThrowModuleLoadError(GetErrorText((wn*)a), null);
        }
    }

    /// <summary>
    /// Returns the error-text handle's target as a string; before the first SetErrorText this is
    /// null.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe string GetErrorText(wn* a)
    {
        IntPtr ptr = new IntPtr((void*)(*((System.UInt64*) a)));
        GCHandle gch = (GCHandle)ptr;
        string i = (string)gch.Target;
        return i;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe wn* SetErrorText(wn* a, string t)
    {
        IntPtr ptr = new IntPtr((void*)(*((System.UInt64*) a)));
        GCHandle gch = (GCHandle)ptr;
        gch.Target = t;
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeErrorTextHandle(wn* a)
    {
        IntPtr ptr = new IntPtr((void*)(*((System.UInt64*) a)));
        GCHandle gch = (GCHandle)ptr;
        gch.Free();
        *((System.UInt64*) a) = 0;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe wn* AllocateErrorTextHandle(wn* a)
    {
        GCHandle handle = GCHandle.Alloc(null);
        *((System.UInt64*) a) = (System.UInt64)GCHandle.ToIntPtr(handle).ToPointer();
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe System.ValueType GetCachedValue()
    {
        // A non-null fhl is rebuilt into a GCHandle and returned boxed as a ValueType, not as the
        // handle's target; a null fhl gives null.
        if (fhl != null)
        {
            IntPtr ptr = new IntPtr((void*)fhl);
            return (System.ValueType)GCHandle.FromIntPtr(ptr);
        }
        return null;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void SetCachedValue(object value)
    {
        // fhl is cleared before igz receives the new value, so GetCachedValue returns null unless
        // fhl is set again.
        fhl = null;
        igz(value);
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return:
        MarshalAs(UnmanagedType.U1)]
    internal static bool IsInitialized()
    {
        return (iha() != null ? ((byte)1) : ((byte)0)) != 0 ? true : false;
    }

    /// <summary>
    /// On the first call, when IsInitialized is false, stores a fresh object through SetCachedValue
    /// and resets fhm to 0, so the increment makes fhm 1; each further call adds 1. EndScope
    /// subtracts 1 and calls ihb when fhm returns to 0, so two BeginScope calls need two EndScope
    /// calls.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void BeginScope()
    {
        if (!IsInitialized())
        {
            SetCachedValue(new object());
            fhm = 0;
        }
        fhm = fhm + 1;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void EndScope()
    {
        fhm = fhm - 1;

        if (fhm == 0)
        {
            ihb();
        }
    }

    [System.Security.SecurityCritical]
    [return:
        MarshalAs(UnmanagedType.U1)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static bool TryBeginScope()
    {
        // The scope is counted even when false is returned, so a matching ReleaseScope is still
        // needed.
        BeginScope();
        return IsInitialized();
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void ReleaseScope()
    {
        EndScope();
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        bool initialized = true;
        int result = 0;
        // Allocates only when initialization is confirmed: 256 bytes of unmanaged memory become
        // the exit list, fhj keeps the encoded start, fhn starts equal to it, and fhk is 32, the
        // number of 8-byte entries in 256 bytes. Returns 1 on that path and 0 otherwise.
        if (TryBeginScope() == initialized)
        {
            IntPtr memory = Marshal.AllocHGlobal(256);
            fhj = (delegate*<void>*)EncodePointer(memory.ToPointer());
            fhn = fhj;
            fhk = 32;
            result = 1;
        }
        return result;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        bool initialized = true;

        // Sets up the app-domain exit list the same way, but returns 1 even when TryBeginScope
        // reports false and nothing is allocated.
        if (TryBeginScope() == initialized)
        {
            var memory = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(memory.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }
        return 1;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        // Uses the module that defines f.ThisModule, so tokens are resolved against this module.
        System.Type thisModuleType = typeof (f.ThisModule);
        return thisModuleType.Module.ModuleHandle;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe delegate*<void *> ResolveFunctionPointer(delegate*<void *> methodToken)
    {
        IntPtr functionPointer;
        RuntimeMethodHandle methodHandle;
        System.ModuleHandle moduleHandle = GetThisModuleHandle();
        // The pointer value is reused as a metadata token: it is narrowed to int and resolved to a
        // method in this module, and that method's native entry point is returned as a function
        // pointer.
        methodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void *>)functionPointer.ToPointer();
    }

}
