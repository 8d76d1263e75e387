internal partial class Module1 {
    /// <summary>
    /// Forwards the Xp view straight to DesktopDisableDrop. DisableDrop calls this first, before it
    /// turns off AllowDrop on the managed element.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void DisableDropXp(DesktopInterop.DBaseViewXp* view) => DesktopDisableDrop(view);

    /// <summary>
    /// Only the source's DpiX decides the early return: a bitmap within 1 of 144 or 96 comes back
    /// unchanged, whatever dpi was asked for. For example, DpiX 95.5 returns the input, and DpiX
    /// 120 is rebuilt at the requested dpi. DpiY is never checked.
    /// </summary>
    internal static System.Windows.Media.Imaging.BitmapSource ResampleBitmapToDpi(System.Windows.Media.Imaging.BitmapSource bitmapSource, double dpi) {
        if (System.Math.Abs(bitmapSource.DpiX - 144d) < 1d || System.Math.Abs(bitmapSource.DpiX - 96d) < 1d) {
            return bitmapSource;
        }

        int width = bitmapSource.PixelWidth;
        int height = bitmapSource.PixelHeight;
        // The stride is rounded up to whole bytes per row. For width 101 at 24 bits per pixel:
        // (2424 + 7) / 8 = 303 bytes, so the buffer is 303 * height bytes.
        int stride = (width * bitmapSource.Format.BitsPerPixel + 7) / 8;
        byte[] pixels = new byte[stride * height];
        // Copies every pixel into managed memory so Create can build a new bitmap with the same
        // size, format and pixels but new DPI metadata. The palette is passed as null, so this
        // relies on formats that need none.
        bitmapSource.CopyPixels(pixels, stride, 0);
        return System.Windows.Media.Imaging.BitmapSource.Create(width, height, dpi, dpi, bitmapSource.Format, null, pixels, stride);
    }

    internal static unsafe int GetBitmapWidth(DesktopInterop.DImage* image) {
        // Resolves the native image to a WPF bitmap through zql. A null result gives width 0, so a
        // missing bitmap cannot be told apart from a zero-width one.
        System.Windows.Media.Imaging.BitmapSource bitmap = zql(image);

        if ((object)bitmap != null) {
            return bitmap.PixelWidth;
        }

        NoOp();
        return 0;
    }

    internal static unsafe int GetBitmapHeight(DesktopInterop.DImage* image) {
        // Same lookup as GetBitmapWidth. A null bitmap gives height 0.
        System.Windows.Media.Imaging.BitmapSource bitmap = zql(image);

        if ((object)bitmap != null) {
            return bitmap.PixelHeight;
        }

        NoOp();
        return 0;
    }

    /// <summary>
    /// Copies the whole bitmap (Int32Rect.Empty selects the full area) into the caller's native
    /// buffer. The caller must supply at least height * stride bytes laid out with that stride; the
    /// buffer size passed to WPF is computed from those two values alone. Returns false without
    /// touching the buffer when zql yields no bitmap.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CopyImageToBuffer(DesktopInterop.DImage* image, void* buffer, int width, int height, int stride) {
        System.Windows.Media.Imaging.BitmapSource bitmap = zql(image);

        if ((object)bitmap != null) {
            System.IntPtr target = new System.IntPtr(buffer);
            bitmap.CopyPixels(System.Windows.Int32Rect.Empty, target, height * stride, stride);
            return true;
        }

        NoOp();
        return false;
    }

    /// <summary>
    /// Checks that *ti lies in the closed range [target - delta, target + delta]. With target 10
    /// and delta 0.5, ti 10.5 passes and ti 10.6 fails. If any operand is NaN, both comparisons are
    /// false and the result is true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsWithinTolerance(double* ti, double* target, double* delta) {
        if (*target - *delta > *ti) {
            return false;
        }

        if (*target + *delta < *ti) {
            return false;
        }

        return true;
    }

    /// <summary>
    /// True when ReadXml on the reinterpreted block returns null. IsNonNullTarget is its exact
    /// complement.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNullTarget(NativeLayouts.tk* left, void* unused) {
        return ReadXml((NativeLayouts.NativeBlock16Slot70*)left) == null;
    }

    /// <summary>
    /// EqualsCString receives the arguments in the order right, then left.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCharPresent(sbyte* left, NativeLayouts.ElementRef* right) {
        return EqualsCString(right, left);
    }

    internal static unsafe byte* GetIteratorPointer(byte** iterator) {
        return *iterator;
    }

    /// <summary>
    /// The handle slot stores a GCHandle as a 64-bit integer. Reading rebuilds the GCHandle from
    /// that value and returns its Target uncast. The slot must still hold a live handle; a zeroed
    /// slot makes the IntPtr-to-GCHandle conversion throw.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe object GetGcHandleTarget(buw* handle) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        return gcHandle.Target;
    }

    /// <summary>
    /// Frees the GCHandle and then zeroes the slot. Any later Get or Free on the same slot then
    /// fails at the conversion instead of acting on a released handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeGcHandle(buw* handle) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Same read pattern as GetGcHandleTarget, cast to Brush. A null target stays null; a target of
    /// another type throws InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Media.Brush GetBrushFromHandle(BrushHandle* handle) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        return (System.Windows.Media.Brush)gcHandle.Target;
    }

    /// <summary>
    /// Replaces the Target of the existing handle in place. The slot keeps the same handle value,
    /// so AllocBrushHandle must have run first. Returns the same pointer so calls can be chained.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe BrushHandle* SetBrushHandle(BrushHandle* handle, System.Windows.Media.Brush brush) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        gcHandle.Target = brush;
        return handle;
    }

    /// <summary>
    /// Pairs with AllocBrushHandle. The slot is zeroed after Free so a stale value is never reused.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeBrushHandle(BrushHandle* handle) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Allocates a Normal GCHandle with a null target and stores it in the slot, overwriting
    /// whatever was there without freeing it. The slot must therefore be empty or already freed.
    /// SetBrushHandle fills in the brush later.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe BrushHandle* AllocBrushHandle(BrushHandle* handle) {
        System.IntPtr pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    /// <summary>
    /// Reads the slot's GCHandle and casts its Target to BitmapSource. GetBitmapSourceHandleTarget
    /// below performs the identical read.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Media.Imaging.BitmapSource GetBitmapSourceFromHandle(buy* handle) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        return (System.Windows.Media.Imaging.BitmapSource)gcHandle.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Media.Imaging.BitmapSource GetBitmapSourceHandleTarget(buy* handle) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        return (System.Windows.Media.Imaging.BitmapSource)gcHandle.Target;
    }

    /// <summary>
    /// Sets the bitmap as the Target of the handle already in the slot. AllocBitmapSourceHandle
    /// must have filled the slot first.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe buy* SetBitmapSourceHandle(buy* handle, System.Windows.Media.Imaging.BitmapSource bitmap) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        gcHandle.Target = bitmap;
        return handle;
    }

    /// <summary>
    /// Releases the bitmap handle and zeroes the slot, so the bitmap is no longer kept alive by it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeBitmapSourceHandle(buy* handle) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Starts the bitmap handle lifecycle: Alloc with null, then SetBitmapSourceHandle, reads
    /// through the Get methods, and finally FreeBitmapSourceHandle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe buy* AllocBitmapSourceHandle(buy* handle) {
        System.IntPtr pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    internal static unsafe void ValidateRange(byte** first, byte** last) {
    }

    internal static unsafe byte* CopyBytes(byte* first, ulong count, byte* destination) {
        return uki(first, count, destination);
    }

    /// <summary>
    /// Placement helper that returns the given address unchanged; size and tag are not read. The
    /// Construct methods below use it with 16 so that tey or ajvv build the object in caller-owned
    /// storage.
    /// </summary>
    internal static unsafe void* PlaceNew(ulong size, void* place, ab.__clr_placement_new_t tag) {
        return place;
    }

    /// <summary>
    /// Reinterprets the pointer as jw and passes it to tdx; the address is unchanged.
    /// </summary>
    internal static unsafe void DestroyTree(NativeLayouts.hy* tree) {
        tdx((NativeLayouts.jw*)tree);
    }

    internal static unsafe void DestroyMapNode(NativeLayouts.hz* node) {
        ResetJyNode((NativeLayouts.jy*)node);
    }

    internal static unsafe void DestroyIaNode(NativeLayouts.ia* node) {
        ResetIaNode((NativeLayouts.jx*)node);
    }

    internal static unsafe void DestroyLbNode(DesktopInterop.sy* node) {
        ReleaseLbProperty((DesktopInterop.ValueStorage*)node);
    }

    /// <summary>
    /// Chooses the alignment from the first character only, ignoring case. For example, "center"
    /// starts with 'c' and gives Center. Left is the result when vtb returns true or the first
    /// character is not C, J, L, N or R.
    /// </summary>
    internal static unsafe System.Windows.TextAlignment GetTextAlignment(NativeLayouts.ElementRef* text) {
        System.Windows.TextAlignment alignment = System.Windows.TextAlignment.Left;

        if (!vtb(text)) {
            // The value at index 0, obtained through ajye, is compared as an int against the
            // character codes below.
            int first = *ajye(text, 0ul);

            switch (first) {
            case 'C':
            case 'c':
                alignment = System.Windows.TextAlignment.Center;
                break;

            case 'J':
            case 'j':
                alignment = System.Windows.TextAlignment.Justify;
                break;

            case 'L':
            case 'l':
            case 'N':
            case 'n':
                alignment = System.Windows.TextAlignment.Left;
                break;

            case 'R':
            case 'r':
                alignment = System.Windows.TextAlignment.Right;
                break;
            }
        }

        return alignment;
    }

    /// <summary>
    /// Inserts a local prefix mapping in front of the first "xmlns=" only, since the count argument
    /// is 1. For example, &lt;Grid xmlns="..."&gt; becomes &lt;Grid
    /// xmlns:local='clr-namespace:;assembly=FULLNAME' xmlns="..."&gt;, where FULLNAME is the full
    /// name of the assembly that holds DBaseView. Text without "xmlns=" is returned unchanged.
    /// </summary>
    internal static string RewriteXmlnsForAssembly(string xaml) {
        string replacement = "xmlns:local='clr-namespace:;assembly=";
        replacement = replacement + typeof(DesktopInterop.DBaseView).Assembly.FullName;
        replacement = replacement + "' xmlns=";
        // Escape makes the pattern match the literal text "xmlns=".
        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape("xmlns="));
        return regex.Replace(xaml, replacement, 1);
    }

    /// <summary>
    /// Depth-first pre-order search of the visual tree. Each child's Name is compared before its
    /// own subtree is searched, so the first match in document order wins. The parent itself is
    /// never tested, and null is returned when nothing matches.
    /// </summary>
    internal static System.Windows.DependencyObject FindChildByName(System.Windows.DependencyObject parent, string name) {
        for (int index = 0; index < System.Windows.Media.VisualTreeHelper.GetChildrenCount(parent); index++) {
            System.Windows.DependencyObject child = System.Windows.Media.VisualTreeHelper.GetChild(parent, index);
            string childName = child.GetValue(System.Windows.FrameworkElement.NameProperty) as string;

            if (childName == name) {
                return child;
            }

            // Recurses into this child's subtree before moving to the next sibling, so a deep
            // match under an earlier child is found before a direct match under a later child.
            System.Windows.DependencyObject found = FindChildByName(child, name);

            if ((object)found != null) {
                return found;
            }
        }

        return null;
    }

    /// <summary>
    /// The native drop support is disabled first; then the managed element from zsi has AllowDrop
    /// cleared, so neither side accepts drops.
    /// </summary>
    internal static unsafe void DisableDrop(DesktopInterop.DBaseView* view) {
        DisableDropXp((DesktopInterop.DBaseViewXp*)view);
        System.Windows.FrameworkElement element = zsi(view);
        element.AllowDrop = false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsViewFocused(DesktopInterop.DBaseView* view) {
        System.Windows.FrameworkElement element = zsi(view);
        return element.IsFocused;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsElementNull(NativeElementHandleSlot* handle) {
        return null == (object)GetFrameworkElement(handle);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsContainerEmpty(NativeLayouts.IteratorElement* left, void* unused) {
        return tio((NativeLayouts.NativeBlock16Slot24*)left) == null;
    }

    /// <summary>
    /// tbt runs on the target before zuk receives both target and other. The target pointer is
    /// returned for chaining.
    /// </summary>
    internal static unsafe NativeLayouts.ContextSource* AssignContainer(NativeLayouts.ContextSource* target, NativeLayouts.IteratorElement* other) {
        tbt((NativeLayouts.NativeBlock16Slot49*)target);
        zuk((NativeLayouts.NativeBlock16Slot49*)target, other);
        return target;
    }

    /// <summary>
    /// Reads the drop handler out of the GCHandle slot. GetDropHandlerTarget performs the same
    /// read.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe DesktopInterop.DBaseViewDropHandler GetDropHandler(bve* handle) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        return (DesktopInterop.DBaseViewDropHandler)gcHandle.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe DesktopInterop.DBaseViewDropHandler GetDropHandlerTarget(bve* handle) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        return (DesktopInterop.DBaseViewDropHandler)gcHandle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe bve* SetDropHandler(bve* handle, DesktopInterop.DBaseViewDropHandler dropHandler) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        gcHandle.Target = dropHandler;
        return handle;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeDropHandle(bve* handle) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe bve* AllocDropHandle(bve* handle) {
        System.IntPtr pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeTemplateHandle(TemplateHandle* handle) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Unlike the null-target Alloc methods, this one stores the template in the handle at
    /// creation. The template stays reachable until FreeTemplateHandle.
    /// </summary>
    internal static unsafe TemplateHandle* AllocTemplateHandle(TemplateHandle* handle, System.Windows.Controls.ControlTemplate template) {
        System.IntPtr pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(template);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    /// <summary>
    /// Pins nothing but keeps value reachable through a Normal handle. Pair it with FreeGcHandle,
    /// which takes the same buw slot type.
    /// </summary>
    internal static unsafe buw* AllocObjectHandle(buw* handle, object value) {
        System.IntPtr pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(value);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    internal static unsafe void ResetIaNode(NativeLayouts.jx* node) {
        zuu(node);
    }

    internal static unsafe void ResetJyNode(NativeLayouts.jy* node) {
        zva(node);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsHyEmpty(NativeLayouts.hy* node) {
        return !tii((NativeLayouts.jw*)node);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsIaEmpty(NativeLayouts.ia* node) {
        return !IsJxEmpty((NativeLayouts.jx*)node);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsHzEmpty(NativeLayouts.hz* node) {
        return !IsJyEmpty((NativeLayouts.jy*)node);
    }

    /// <summary>
    /// Reads the first pointer-sized field of the node as a DDropHandler pointer and passes it
    /// through unchanged.
    /// </summary>
    internal static unsafe DesktopInterop.DDropHandler* GetDDropHandlerPointer(NativeLayouts.bvf* node) {
        return IdentityDropHandlerPtr(*(DesktopInterop.DDropHandler**)node);
    }

    internal static unsafe void ReleaseBvf(NativeLayouts.bvf* node) {
        zvh(node);
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.FrameworkElement GetFrameworkElement(NativeElementHandleSlot* handle) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        return (System.Windows.FrameworkElement)gcHandle.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.FrameworkElement GetFrameworkElementTarget(NativeElementHandleSlot* handle) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        return (System.Windows.FrameworkElement)gcHandle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeElementHandle(NativeElementHandleSlot* handle) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe NativeElementHandleSlot* AllocElementHandle(NativeElementHandleSlot* handle) {
        System.IntPtr pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    internal static unsafe void ResetKbNode(NativeLayouts.CollectionHandle* node) {
        zvi((NativeLayouts.NativeBlock16Slot68*)node);
    }

    internal static unsafe void ResetJzNode(NativeLayouts.jz* node) {
        zvg((NativeLayouts.NativeBlock16Slot45*)node);
    }

    internal static unsafe void ResetBvgNode(NativeLayouts.bvg* node) {
        zvf((NativeLayouts.NativeBlock16Slot50*)node);
    }

    internal static unsafe void AssignHcValue(NativeLayouts.hc* vector, NativeLayouts.ContextSource* value) {
        zur(vector, value);
    }

    internal static unsafe DesktopInterop.DDropHandler.SourceType* IdentitySourceTypePtr(DesktopInterop.DDropHandler.SourceType* argument) {
        return argument;
    }

    internal static unsafe NativeLayouts.hc* IdentityHcPtr(NativeLayouts.hc* argument) {
        return argument;
    }

    internal static unsafe NativeLayouts.hy* IdentityHyPtr(NativeLayouts.hy* argument) {
        return argument;
    }

    internal static unsafe NativeLayouts.ia* IdentityIaPtr(NativeLayouts.ia* argument) {
        return argument;
    }

    internal static unsafe NativeLayouts.hz* IdentityHzPtr(NativeLayouts.hz* argument) {
        return argument;
    }

    internal static unsafe DesktopInterop.DDropHandler* IdentityDropHandlerPtr(DesktopInterop.DDropHandler* pointer) {
        return pointer;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsJxEmpty(NativeLayouts.jx* node) {
        // True when zut returns null for the node.
        return zut(node) == null;
    }

    internal static unsafe NativeLayouts.jx* ClearJx(NativeLayouts.jx* node) {
        // Passes 0 to zvq and returns the same node for chaining.
        zvq(node, 0L);
        return node;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsJyEmpty(NativeLayouts.jy* node) {
        return zuz(node) == null;
    }

    internal static unsafe NativeLayouts.jy* ClearJy(NativeLayouts.jy* node) {
        zvs(node, 0L);
        return node;
    }

    /// <summary>
    /// teb runs on the target first, then zvw receives the target, the source and the view. The
    /// same order appears in AssignIqFromHd, which uses zvx instead of zvw.
    /// </summary>
    internal static unsafe NativeLayouts.IteratorElement* AssignIqFromHf(NativeLayouts.IteratorElement* target, NativeLayouts.AnimViewSource* right, DesktopInterop.DBaseView* view) {
        teb((NativeLayouts.NativeBlock16Slot24*)target);
        zvw((NativeLayouts.NativeBlock16Slot24*)target, right, view);
        return target;
    }

    internal static unsafe NativeLayouts.IteratorElement* AssignIqFromHd(NativeLayouts.IteratorElement* target, NativeLayouts.ContextSource* right, DesktopInterop.DBaseView* view) {
        teb((NativeLayouts.NativeBlock16Slot24*)target);
        zvx((NativeLayouts.NativeBlock16Slot24*)target, right, view);
        return target;
    }

    internal static unsafe NativeLayouts.ContextSource* IdentityHdPtr(NativeLayouts.ContextSource* argument) {
        return argument;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsJxSelf(NativeLayouts.jx* node) {
        // Compares addresses only: true when zut returns the node's own address.
        return (System.IntPtr)zut(node) == (System.IntPtr)node;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsJySelf(NativeLayouts.jy* node) {
        // Same address comparison as IsJxSelf, using zuz.
        return (System.IntPtr)zuz(node) == (System.IntPtr)node;
    }

    internal static unsafe NativeLayouts.bvo* GetBvfNode(NativeLayouts.bvf* node) {
        // Both casts only reinterpret the pointer; no address arithmetic is done.
        return CastBvtToBvo((NativeLayouts.bvt*)node);
    }

    /// <summary>
    /// Releases count elements at 264 bytes each, the same per-element size that DestroyDropHandler
    /// passes to delete. For example, count 3 frees 792 bytes. The allocator argument is not read.
    /// </summary>
    internal static unsafe void FreeDropHandlerArray(NativeLayouts.bvo* allocator, DesktopInterop.DDropHandler* pointer, ulong count) {
        tri((void*)pointer, count * 264ul);
    }

    internal static unsafe void ConstructHd(NativeLayouts.ContextSource* target, NativeLayouts.ContextSource* source) {
        // Builds a 16-byte value in place at target and hands it, together with source, to tey.
        // Every pointer passed through the Identity helpers is unchanged.
        tey((NativeLayouts.ContextSource*)PlaceNew(16ul, (void*)IdentityHdValue(target), default(ab.__clr_placement_new_t)), IdentityHdPtr(source));
    }

    internal static unsafe void ConstructHdFromPtr(NativeLayouts.ms* allocator, NativeLayouts.ContextSource* pointer, NativeLayouts.ContextSource* source) {
        tey((NativeLayouts.ContextSource*)PlaceNew(16ul, (void*)pointer, default(ab.__clr_placement_new_t)), IdentityHdPtr(source));
    }

    internal static unsafe NativeLayouts.ContextSource* GetHdPointerTarget(NativeLayouts.ContextSource** iterator) {
        return *iterator;
    }

    internal static unsafe DesktopInterop.DDropHandler* IdentityDropHandler(DesktopInterop.DDropHandler* pointer) {
        return pointer;
    }

    internal static unsafe void DestroyBvoNode(NativeLayouts.bvo* allocator, DesktopInterop.DDropHandler* pointer) {
        // Passes flags 0, so DestroyDropHandler runs zsa but does not delete the memory; the
        // storage stays with its owner.
        DestroyDropHandler(pointer, 0u);
    }

    internal static unsafe NativeLayouts.bvo* CastBvtToBvo(NativeLayouts.bvt* node) {
        return (NativeLayouts.bvo*)node;
    }

    internal static unsafe void NoOpHcReserve(NativeLayouts.hc* vector, NativeLayouts.ContextSource* first, NativeLayouts.ContextSource* last) {
    }

    /// <summary>
    /// Grows capacity by half, clamped to the maximum. The comparison avoids overflowing capacity +
    /// capacity/2. For example, with capacity 10 and a large max: grown is 15, so newSize 12 gives
    /// 15 and newSize 20 gives 20. Capacity 0 always yields newSize.
    /// </summary>
    internal static unsafe ulong GetGrowCapacity(NativeLayouts.hc* vector, ulong newSize) {
        ulong capacity = zwm(vector);
        ulong maxSize = tsw(vector);

        // Past this threshold, growing by half would exceed maxSize, so maxSize is returned even
        // if newSize is larger.
        if (capacity > maxSize - capacity / 2ul) {
            return maxSize;
        }

        ulong grown = capacity + capacity / 2ul;
        return grown < newSize ? newSize : grown;
    }

    /// <summary>
    /// zsa always runs. Bit 0 of flags additionally frees the 264-byte block, so flags 1 destroys
    /// and deletes, and flags 0 only destroys. The same pointer is returned either way.
    /// </summary>
    internal static unsafe void* DestroyDropHandler(DesktopInterop.DDropHandler* dropHandler, uint flags) {
        zsa(dropHandler);

        if ((flags & 1u) != 0u) {
            delete((void*)dropHandler, 264ul);
        }

        return (void*)dropHandler;
    }

    internal static unsafe NativeLayouts.ContextSource* IdentityHdValue(NativeLayouts.ContextSource* value) {
        return value;
    }

    internal static unsafe NativeLayouts.ContextSource* IdentityHdArg(NativeLayouts.ContextSource* argument) {
        return argument;
    }

    internal static unsafe void ConstructHdAt(NativeLayouts.ms* allocator, NativeLayouts.ContextSource* pointer, NativeLayouts.ContextSource* source) {
        // Like ConstructHdFromPtr, but the construction call is ajvv instead of tey.
        ajvv((NativeLayouts.ContextSource*)PlaceNew(16ul, (void*)pointer, default(ab.__clr_placement_new_t)), IdentityHdArg(source));
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeLayouts.bvn* AssignBvn(NativeLayouts.bvn* target, NativeLayouts.bvn* source) {
        return target;
    }

    internal static unsafe void* PlaceNew(ulong size, void* place, bk.__clr_placement_new_t tag) {
        return place;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetDefaultFlag(DesktopInterop.DWindowXp* window) {
        return false;
    }

    internal static unsafe void SetWidthToHeightRatio(DesktopInterop.DWindowXp* window, double widthToHeightRatio) {
    }

    /// <summary>
    /// Always 1, whatever window is passed.
    /// </summary>
    internal static unsafe float GetDefaultScale(DesktopInterop.DWindowXp* window) {
        return 1f;
    }

    internal static unsafe void ResetWindowXpLayout(DesktopInterop.DWindowXp* window) {
    }

    internal static unsafe void SetWindowXpVisibility(DesktopInterop.DWindowXp* window, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool show) {
    }

    internal static unsafe void ResetWindowXpState(DesktopInterop.DWindowXp* window) {
    }

    internal static unsafe void ClearJnContent(NativeLayouts.StreamBuffer* buffer) {
        tdm((NativeLayouts.StreamBufferBase*)buffer);
    }

    internal static unsafe void ClearJoContent(NativeLayouts.ValueContainer* container) {
        tdn((NativeLayouts.ValueContainerBase*)container);
    }

    /// <summary>
    /// Runs zxq on the reinterpreted node and returns the same pointer.
    /// </summary>
    internal static unsafe NativeLayouts.TreeNode* ResetBwcNode(NativeLayouts.TreeNode* node) {
        zxq((NativeLayouts.NativeBlock16Slot47*)node);
        return node;
    }

    internal static unsafe void DestroyBwqNode(NativeLayouts.bwe* node) {
        InitRangeFromSource((NativeLayouts.Block16Item04*)node);
    }

    internal static unsafe void DestroyBwkNode(NativeLayouts.MapContainer* node) {
        DestroyBwkTree((NativeLayouts.MapContainerBase*)node);
    }

    internal static unsafe void ResetWindow(DesktopInterop.DWindow* window) {
    }

    internal static unsafe DesktopInterop.DGuideLine* GetGuideLine(NativeLayouts.BufferPointer* pointer) {
        return GetGuideLine((NativeLayouts.NativeBlock16Slot41*)pointer);
    }

    internal static unsafe DesktopInterop.DMenuBar* GetMenuBar(NativeLayouts.TreeNode* node) {
        return GetMenuBar((NativeLayouts.NativeBlock16Slot47*)node);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDifferentHandle(NativeLayouts.StreamIterator* left, NativeLayouts.StreamIterator* right) {
        return (System.IntPtr)tim((NativeLayouts.NativeBlock16Slot68*)left) != (System.IntPtr)tim((NativeLayouts.NativeBlock16Slot68*)right);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBwhNull(WpfWinHandle* handle) {
        return null == (object)GetWpfWinFromHandle(handle);
    }

    internal static unsafe DesktopInterop.DScreenSet* GetScreenSet(NativeLayouts.bwi* node) {
        return GetScreenSet((NativeLayouts.NativeBlock16Slot56*)node);
    }

    internal static unsafe DesktopInterop.DScreen* GetScreen(NativeLayouts.BufferEntry* entry) {
        return GetScreen((NativeLayouts.NativeBlock16Slot55*)entry);
    }

    internal static unsafe double MinDouble(double* first, double* second) {
        // Returns first on ties. If second is NaN, the comparison is false and first is returned;
        // if first is NaN, NaN is returned. For example, (3, 2) gives 2.
        return *second < *first ? *second : *first;
    }

    internal static unsafe double MaxDouble(double* first, double* second) {
        // Mirror of MinDouble: ties return first, and for (3, 5) the result is 5.
        return *second > *first ? *second : *first;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBwjNull(MenuHandle* handle) {
        return null == (object)GetMenuFromHandle(handle);
    }

    internal static unsafe DesktopInterop.DMenuItem* GetMenuItem(NativeLayouts.MenuHandle* handle) {
        return GetMenuItem((NativeLayouts.NativeBlock16Slot48*)handle);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNonNullTarget(NativeLayouts.tk* left, void* unused) {
        return ReadXml((NativeLayouts.NativeBlock16Slot70*)left) != null;
    }

    internal static unsafe DesktopInterop.DCommand* GetCommand(NativeLayouts.SlotHandle* handle) {
        return GetCommand((NativeLayouts.NativeBlock16Slot28*)handle);
    }

    internal static unsafe void DestroyBwkTree(NativeLayouts.MapContainerBase* tree) {
        aadz(tree);
    }

    internal static unsafe void ResetBxeNode(NativeLayouts.bwi* node) {
        aaeb((NativeLayouts.NativeBlock16Slot56*)node);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasScreen(NativeLayouts.BufferEntry* entry) {
        // Uses the same GetScreen lookup as the wrapper above, reduced to a null check.
        return GetScreen((NativeLayouts.NativeBlock16Slot55*)entry) != null;
    }

    internal static unsafe void ResetBwtNode(NativeLayouts.BufferEntry* entry) {
        aaef((NativeLayouts.NativeBlock16Slot55*)entry);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeLayouts.BufferEntry* AssignBwf(NativeLayouts.BufferEntry* target, NativeLayouts.BufferEntry* other) {
        aacw((NativeLayouts.NativeBlock16Slot55*)target);
        aadf((NativeLayouts.NativeBlock16Slot55*)target, other);
        return target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Input.MouseButtonEventHandler GetMouseButtonHandler(bwm* handle) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        return (System.Windows.Input.MouseButtonEventHandler)gcHandle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe bwm* SetMouseButtonHandler(bwm* handle, System.Windows.Input.MouseButtonEventHandler handler) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        gcHandle.Target = handler;
        return handle;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeMouseButtonHandle(bwm* handle) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe bwm* AllocMouseButtonHandle(bwm* handle) {
        System.IntPtr pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe DesktopInterop.DEditorCanvasWpf GetEditorCanvas(EditorCanvasHandle* handle) {
        System.IntPtr pointer = new System.IntPtr(*(long*)handle);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)pointer;
        return (DesktopInterop.DEditorCanvasWpf)gcHandle.Target;
    }
}
