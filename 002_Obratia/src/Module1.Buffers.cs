/*
 * Lets native memory layouts refer to managed WPF objects and wraps native container helpers
 * behind typed pointers. For each managed view type, an Alloc, Set, Get and Free family stores a
 * GCHandle's value in the first 8 bytes of a native handle struct, so native code can hold a
 * reference that keeps the object reachable. Those calls run in order: Alloc writes a null-target
 * handle, Set fills in the object, Get or Read fetch it, and Free releases it and zeroes the slot.
 * The remaining methods cast a typed pointer to the layout a native helper expects, call it, and
 * mostly return self so calls can chain. Destroy-and-free helpers always tear the element down and
 * release its storage only when bit 0 of flags is set, while allocation sizes come from an element
 * count times a fixed stride.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Reads the 64-bit value at handle, turns it back into the GCHandle made by
    /// AllocEditorCanvasHandle, and casts its Target to DEditorCanvasWpf. A handle whose target was
    /// never set returns null, and a target of another type throws InvalidCastException. After
    /// FreeEditorCanvasHandle the slot is 0, and converting a zero IntPtr to a GCHandle throws
    /// InvalidOperationException, so this must run between Alloc and Free.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe DesktopInterop.DEditorCanvasWpf GetEditorCanvasFromHandle(EditorCanvasHandle* handle)
    {
        DesktopInterop.DEditorCanvasWpf result;
        // The handle struct is read as a single long, so its first 8 bytes must be the value
        // AllocEditorCanvasHandle wrote.
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        result = (DesktopInterop.DEditorCanvasWpf)h.Target;
        return result;
    }

    /// <summary>
    /// Replaces the target of the existing GCHandle instead of allocating a new one, so the value
    /// stored in the slot stays the same and every holder of that slot sees the new object. Passing
    /// null drops the reference while keeping the handle allocated. Returning handle lets the
    /// caller chain the call.
    /// </summary>
    [System.Security.SecurityCritical(), System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe EditorCanvasHandle* SetEditorCanvasHandle(EditorCanvasHandle* handle, DesktopInterop.DEditorCanvasWpf t)
    {
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        h.Target = t;
        return handle;
    }

    /// <summary>
    /// Frees the GCHandle so it no longer keeps the editor canvas reachable, then zeroes the slot.
    /// A second Free on the same slot would read 0 and throw when converting it, so each Alloc
    /// pairs with exactly one Free.
    /// </summary>
    [System.Security.SecurityCritical(), System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeEditorCanvasHandle(EditorCanvasHandle* handle)
    {
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        // The handle must be freed before the slot is cleared, because the slot's value is the
        // only way to reach it; the zero written next marks the slot as empty.
        h.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Allocates a normal GCHandle with a null target and writes its value into the first 8 bytes
    /// of the struct, overwriting what was there. It is the first step of the Alloc, Set, Get, Free
    /// order the other editor canvas methods rely on, and SetEditorCanvasHandle supplies the object
    /// later.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough(), System.Security.SecuritySafeCritical()]
    internal static unsafe EditorCanvasHandle* AllocEditorCanvasHandle(EditorCanvasHandle* handle)
    {
        // The IntPtr conversion yields the handle's value; storing it as a long lets Get, Set and
        // Free read it back with the same 8-byte read.
        var t = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)handle = (long)t.ToPointer();
        return handle;
    }

    /// <summary>
    /// Same steps as GetEditorCanvasFromHandle for a Canvas: the slot's long becomes a GCHandle
    /// whose Target is cast to Canvas, giving null until SetCanvasHandle has stored a canvas.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Windows.Controls.Canvas GetCanvasFromHandle(CanvasHandle* handle)
    {
        System.Windows.Controls.Canvas result;
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        result = (System.Windows.Controls.Canvas)h.Target;
        return result;
    }

    /// <summary>
    /// Performs exactly the steps of GetCanvasFromHandle and returns the same object; neither
    /// method changes the handle or the canvas.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Windows.Controls.Canvas ReadCanvasFromHandle(CanvasHandle* handle)
    {
        System.Windows.Controls.Canvas result;
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        result = (System.Windows.Controls.Canvas)h.Target;
        return result;
    }

    /// <summary>
    /// Points the GCHandle created by AllocCanvasHandle at t in place; the stored slot value does
    /// not change, so earlier readers of the slot reach the new canvas.
    /// </summary>
    [System.Security.SecurityCritical(), System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe CanvasHandle* SetCanvasHandle(CanvasHandle* handle, System.Windows.Controls.Canvas t)
    {
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        h.Target = t;
        return handle;
    }

    /// <summary>
    /// Releases the Canvas GCHandle and writes 0 to the slot, after which Get, Read and Set on it
    /// throw until AllocCanvasHandle runs again.
    /// </summary>
    [System.Security.SecurityCritical(), System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeCanvasHandle(CanvasHandle* handle)
    {
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        h.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Writes a fresh null-target GCHandle into the Canvas slot; GetCanvasFromHandle returns null
    /// until SetCanvasHandle follows.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough(), System.Security.SecuritySafeCritical()]
    internal static unsafe CanvasHandle* AllocCanvasHandle(CanvasHandle* handle)
    {
        var t = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)handle = (long)t.ToPointer();
        return handle;
    }

    /// <summary>
    /// Converts the slot's stored long back into a GCHandle and casts its Target to Menu, returning
    /// null if SetMenuHandle has not stored a menu yet.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Windows.Controls.Menu GetMenuFromHandle(MenuHandle* handle)
    {
        System.Windows.Controls.Menu result;
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        result = (System.Windows.Controls.Menu)h.Target;
        return result;
    }

    /// <summary>
    /// Identical steps to GetMenuFromHandle; both read the same handle and return the same Menu
    /// instance.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Windows.Controls.Menu ReadMenuFromHandle(MenuHandle* handle)
    {
        System.Windows.Controls.Menu result;
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        result = (System.Windows.Controls.Menu)h.Target;
        return result;
    }

    /// <summary>
    /// Changes the target of the existing menu GCHandle to t without reallocating, so the slot
    /// keeps its value; requires AllocMenuHandle to have run.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough(), System.Security.SecurityCritical()]
    internal static unsafe MenuHandle* SetMenuHandle(MenuHandle* handle, System.Windows.Controls.Menu t)
    {
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        h.Target = t;
        return handle;
    }

    /// <summary>
    /// Frees the menu GCHandle and zeroes the slot; a repeated call would convert 0 to a GCHandle
    /// and throw.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough(), System.Security.SecurityCritical()]
    internal static unsafe void FreeMenuHandle(MenuHandle* handle)
    {
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        h.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Starts the menu handle's life cycle with a null-target GCHandle whose value is written to
    /// the first 8 bytes of the struct.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough(), System.Security.SecuritySafeCritical()]
    internal static unsafe MenuHandle* AllocMenuHandle(MenuHandle* handle)
    {
        var t = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)handle = (long)t.ToPointer();
        return handle;
    }

    /// <summary>
    /// Turns the slot's long into a GCHandle and casts its Target to DWindowRootView; a null target
    /// yields null and a mismatched type throws InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe DesktopInterop.DWindowRootView GetWindowRootViewFromHandle(WindowRootViewHandle* handle)
    {
        DesktopInterop.DWindowRootView result;
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        result = (DesktopInterop.DWindowRootView)h.Target;
        return result;
    }

    /// <summary>
    /// Runs the same conversion as GetWindowRootViewFromHandle and returns the same object.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe DesktopInterop.DWindowRootView ReadWindowRootViewFromHandle(WindowRootViewHandle* handle)
    {
        DesktopInterop.DWindowRootView result;
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        result = (DesktopInterop.DWindowRootView)h.Target;
        return result;
    }

    /// <summary>
    /// Retargets the window root view GCHandle to t in place and returns handle unchanged.
    /// </summary>
    [System.Security.SecurityCritical(), System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe WindowRootViewHandle* SetWindowRootViewHandle(WindowRootViewHandle* handle, DesktopInterop.DWindowRootView t)
    {
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        h.Target = t;
        return handle;
    }

    /// <summary>
    /// Frees the window root view GCHandle, then writes 0 so the slot reads as empty; the handle
    /// value is needed for Free, hence this order.
    /// </summary>
    [System.Security.SecurityCritical(), System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeWindowRootViewHandle(WindowRootViewHandle* handle)
    {
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        h.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Allocates the null-target GCHandle for a window root view slot; SetWindowRootViewHandle must
    /// follow before Get returns anything but null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough(), System.Security.SecuritySafeCritical()]
    internal static unsafe WindowRootViewHandle* AllocWindowRootViewHandle(WindowRootViewHandle* handle)
    {
        var t = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)handle = (long)t.ToPointer();
        return handle;
    }

    /// <summary>
    /// Reads the stored GCHandle value and casts its Target to DWpfWin, the last of the handle
    /// families in this class, following the same pattern.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe DesktopInterop.DWpfWin GetWpfWinFromHandle(WpfWinHandle* handle)
    {
        DesktopInterop.DWpfWin result;
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        result = (DesktopInterop.DWpfWin)h.Target;
        return result;
    }

    /// <summary>
    /// Same steps and result as GetWpfWinFromHandle.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe DesktopInterop.DWpfWin ReadWpfWinFromHandle(WpfWinHandle* handle)
    {
        DesktopInterop.DWpfWin result;
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        result = (DesktopInterop.DWpfWin)h.Target;
        return result;
    }

    /// <summary>
    /// Sets the WPF window handle's target to t while the slot keeps the value AllocWpfWinHandle
    /// wrote.
    /// </summary>
    [System.Security.SecurityCritical(), System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe WpfWinHandle* SetWpfWinHandle(WpfWinHandle* handle, DesktopInterop.DWpfWin t)
    {
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        h.Target = t;
        return handle;
    }

    /// <summary>
    /// Frees the WPF window GCHandle and clears the slot to 0; running Get, Set or Free afterwards
    /// throws until a new Alloc.
    /// </summary>
    [System.Security.SecurityCritical(), System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeWpfWinHandle(WpfWinHandle* handle)
    {
        var s = new System.IntPtr(*(long*)handle);
        var h = (System.Runtime.InteropServices.GCHandle)s;
        h.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Writes a new null-target GCHandle value into the WPF window slot, overwriting the previous
    /// contents of its first 8 bytes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough(), System.Security.SecuritySafeCritical()]
    internal static unsafe WpfWinHandle* AllocWpfWinHandle(WpfWinHandle* handle)
    {
        var t = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)handle = (long)t.ToPointer();
        return handle;
    }

    /// <summary>
    /// Views the same Block16Item04 both as a NodeHead and as a NodeTail, through GetNodeHead and
    /// GetIteratorTail, and passes both views to aadh. Both are plain casts of self, so the two
    /// pointers hold the same address.
    /// </summary>
    internal static unsafe void InitRangeFromSource(NativeLayouts.Block16Item04* self)
    {
        var tr1 = GetNodeHead(self);
        aadh(tr1, GetIteratorTail(self));
    }

    /// <summary>
    /// Negates tmr on the container's base layout; the U1 marshalling makes the result a one-byte
    /// bool for native callers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(NativeLayouts.ValueContainer* self)
    {
        bool result;
        result = !tmr((NativeLayouts.ValueContainerBase*)self);
        return result;
    }

    /// <summary>
    /// Runs thm on the base layout and returns self; the second parameter is never read.
    /// </summary>
    internal static unsafe NativeLayouts.ValueContainer* ResetContainer(NativeLayouts.ValueContainer* self, void* unused)
    {
        thm((NativeLayouts.ValueContainerBase*)self);
        return self;
    }

    /// <summary>
    /// Applies tms to the base layout and returns self so the call can be chained.
    /// </summary>
    internal static unsafe NativeLayouts.ValueContainer* ClearSequence(NativeLayouts.ValueContainer* self)
    {
        tms((NativeLayouts.ValueContainerBase*)self);
        return self;
    }

    /// <summary>
    /// Runs thl on the stream buffer's base layout and returns self.
    /// </summary>
    internal static unsafe NativeLayouts.StreamBuffer* ResetBuffer(NativeLayouts.StreamBuffer* self)
    {
        thl((NativeLayouts.StreamBufferBase*)self);
        return self;
    }

    /// <summary>
    /// True when IsEmptyTree is false, that is when aady on the base layout returns a non-null
    /// pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasItems(NativeLayouts.MapContainer* self)
    {
        bool result;
        result = !IsEmptyTree((NativeLayouts.MapContainerBase*)self);
        return result;
    }

    /// <summary>
    /// Reads the node's first 8 bytes as a DMenuBar pointer through GetMenuBar; any non-zero value
    /// counts as present.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasMenuBar(NativeLayouts.TreeNode* self)
    {
        bool result;
        result = GetMenuBar((NativeLayouts.NativeBlock16Slot47*)self) != null;
        return result;
    }

    /// <summary>
    /// Tears the node down by passing its Slot47 layout to aaek.
    /// </summary>
    internal static unsafe void DestroyTree(NativeLayouts.TreeNode* self)
    {
        aaek((NativeLayouts.NativeBlock16Slot47*)self);
    }

    /// <summary>
    /// Runs zxq on self first, then aadj copies from _Other, and returns self so assignments chain.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe NativeLayouts.TreeNode* CopyAssignNode(NativeLayouts.TreeNode* self, NativeLayouts.TreeNode* _Other)
    {
        zxq((NativeLayouts.NativeBlock16Slot47*)self);
        aadj((NativeLayouts.NativeBlock16Slot47*)self, _Other);
        return self;
    }

    /// <summary>
    /// Treats the holder's first 8 bytes as a MenuHandle pointer; PassThroughPointer returns it
    /// unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.MenuHandle* DerefPointer(NativeLayouts.NodePointerHolder* self)
    {
        var t = PassThroughPointer((NativeLayouts.MenuHandle*)*(long*)self);
        return t;
    }

    /// <summary>
    /// Hands the holder to thq.
    /// </summary>
    internal static unsafe void ResetIterator(NativeLayouts.NodePointerHolder* self)
    {
        thq(self);
    }

    /// <summary>
    /// Runs twx on self, then aadm with _Right viewed as the same Slot48 layout, and returns self.
    /// </summary>
    internal static unsafe NativeLayouts.MenuHandle* CopyAssignRef(NativeLayouts.MenuHandle* self, NativeLayouts.MenuHandle* _Right)
    {
        twx((NativeLayouts.NativeBlock16Slot48*)self);
        aadm((NativeLayouts.NativeBlock16Slot48*)self, (NativeLayouts.NativeBlock16Slot48*)PassThroughArg(_Right));
        return self;
    }

    /// <summary>
    /// Forwards the vector and the value pointer to aado.
    /// </summary>
    internal static unsafe void AppendValue(NativeLayouts.ValueVector* self, NativeLayouts.SlotHandle* _Val)
    {
        aado(self, _Val);
    }

    /// <summary>
    /// Forwards the vector to aaev.
    /// </summary>
    internal static unsafe void ClearVector(NativeLayouts.ValueVector* self)
    {
        aaev(self);
    }

    /// <summary>
    /// Destroys the 16-byte slot in place with aaer; DestroyAndFreeValue calls this before any
    /// release.
    /// </summary>
    internal static unsafe void DestroyElement(NativeLayouts.SlotHandle* self)
    {
        aaer((NativeLayouts.NativeBlock16Slot28*)self);
    }

    /// <summary>
    /// Passes the node as a Slot69 layout to aaep.
    /// </summary>
    internal static unsafe void DestroyNode(NativeLayouts.Node* self)
    {
        aaep((NativeLayouts.NativeBlock16Slot69*)self);
    }

    /// <summary>
    /// Runs tph on the node and returns self.
    /// </summary>
    internal static unsafe NativeLayouts.Node* ResetNode(NativeLayouts.Node* self)
    {
        tph((NativeLayouts.NativeBlock16Slot69*)self);
        return self;
    }

    /// <summary>
    /// Reads the first 8 bytes of the holder as a BufferPointer, the same read DerefPointer does
    /// for menu handles.
    /// </summary>
    internal static unsafe NativeLayouts.BufferPointer* GetBufferPointer(NativeLayouts.NodeHolder* self)
    {
        var t = PassThroughBuffer((NativeLayouts.BufferPointer*)*(long*)self);
        return t;
    }

    /// <summary>
    /// Hands the holder to aaew.
    /// </summary>
    internal static unsafe void ClearBuffer(NativeLayouts.NodeHolder* self)
    {
        aaew(self);
    }

    /// <summary>
    /// Destroys the buffer pointer through aaed; DestroyAndFreeBufferArray relies on this step.
    /// </summary>
    internal static unsafe void DestroyBuffer(NativeLayouts.BufferPointer* self)
    {
        aaed((NativeLayouts.NativeBlock16Slot41*)self);
    }

    /// <summary>
    /// Runs aacx on self, then aads copies from _Other, returning self for chaining.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe NativeLayouts.BufferPointer* CopyAssignBuffer(NativeLayouts.BufferPointer* self, NativeLayouts.BufferPointer* _Other)
    {
        aacx((NativeLayouts.NativeBlock16Slot41*)self);
        aads((NativeLayouts.NativeBlock16Slot41*)self, _Other);
        return self;
    }

    /// <summary>
    /// Reads the holder's first 8 bytes as an IteratorElement pointer.
    /// </summary>
    internal static unsafe NativeLayouts.IteratorElement* GetIteratorPointer(NativeLayouts.IteratorHolder* self)
    {
        var t = PassThroughIterator((NativeLayouts.IteratorElement*)*(long*)self);
        return t;
    }

    /// <summary>
    /// Passes the holder to aaex.
    /// </summary>
    internal static unsafe void ClearIterator(NativeLayouts.IteratorHolder* self)
    {
        aaex(self);
    }

    /// <summary>
    /// Runs teb on the Slot24 view of the storage and returns self.
    /// </summary>
    internal static unsafe NativeLayouts.StreamStorage* ResetLink(NativeLayouts.StreamStorage* self)
    {
        teb((NativeLayouts.NativeBlock16Slot24*)self);
        return self;
    }

    /// <summary>
    /// Runs tfh on self, then aadx copies from _Right, both using the Slot68 layout.
    /// </summary>
    internal static unsafe NativeLayouts.StreamIterator* CopyAssignStream(NativeLayouts.StreamIterator* self, NativeLayouts.StreamIterator* _Right)
    {
        tfh((NativeLayouts.NativeBlock16Slot68*)self);
        aadx((NativeLayouts.NativeBlock16Slot68*)self, (NativeLayouts.NativeBlock16Slot68*)PassThroughStreamArg(_Right));
        return self;
    }

    /// <summary>
    /// Views the handle as an ItemList for tjc and returns self.
    /// </summary>
    internal static unsafe NativeLayouts.MapHandle* ResetStreamBase(NativeLayouts.MapHandle* self)
    {
        tjc((NativeLayouts.ItemList*)self);
        return self;
    }

    /// <summary>
    /// Resets the node with ResetKbNode, then frees its 16 bytes only when bit 0 of flags is set:
    /// flags 0 tears down in place, flags 1 also releases. The original address comes back either
    /// way, even after delete.
    /// </summary>
    internal static unsafe void* DestroyAndFree(NativeLayouts.CollectionHandle* self, uint flags)
    {
        ResetKbNode(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 16ul);
        }

        return (void*)self;
    }

    internal static unsafe NativeLayouts.StreamIterator* ResetStorage(NativeLayouts.StreamIterator* self)
    {
        tfh((NativeLayouts.NativeBlock16Slot68*)self);
        return self;
    }

    /// <summary>
    /// Treats the CollectionHandle as the same Slot68 layout a StreamIterator uses: tfh on self,
    /// then aaez copies from _Other.
    /// </summary>
    internal static unsafe NativeLayouts.CollectionHandle* CopyAssignStorage(NativeLayouts.CollectionHandle* self, NativeLayouts.StreamIterator* _Other)
    {
        tfh((NativeLayouts.NativeBlock16Slot68*)self);
        aaez((NativeLayouts.NativeBlock16Slot68*)self, (NativeLayouts.NativeBlock16Slot68*)_Other);
        return self;
    }

    internal static unsafe DesktopInterop.DSize* PassThroughSize(DesktopInterop.DSize* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The one-argument tag selects this form; _Val1 passes through PassThroughBufferElement with
    /// the result dropped, and only aagk runs, on self viewed as a NodeRange.
    /// </summary>
    internal static unsafe NativeLayouts.BufferAllocator* ConstructFromValue(NativeLayouts.BufferAllocator* self, NativeLayouts._One_then_variadic_args_t tag, NativeLayouts.BufferElement* _Val1)
    {
        PassThroughBufferElement(_Val1);
        aagk((NativeLayouts.NodeRange*)self);
        return self;
    }

    /// <summary>
    /// Identity function; the pointer comes back unchanged, like the other PassThrough methods
    /// below.
    /// </summary>
    internal static unsafe NativeLayouts.StreamIterator* PassThroughStream(NativeLayouts.StreamIterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayouts.TreeNode* PassThroughNode(NativeLayouts.TreeNode* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayouts.MenuHandle* PassThroughPointer(NativeLayouts.MenuHandle* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe NativeLayouts.MenuHandle* PassThroughArg(NativeLayouts.MenuHandle* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The zero-argument tag form: PassThroughBufferBase's result is unused and aagq runs on self
    /// viewed as a NodeSentinel.
    /// </summary>
    internal static unsafe NativeLayouts.NodeAllocatorBase* ConstructEmptyBuffer(NativeLayouts.NodeAllocatorBase* self, NativeLayouts._Zero_then_variadic_args_t tag)
    {
        PassThroughBufferBase((NativeLayouts.BufferBaseHead*)self);
        aagq((NativeLayouts.NodeSentinel*)self);
        return self;
    }

    internal static unsafe NativeLayouts.BufferPointer* PassThroughBuffer(NativeLayouts.BufferPointer* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Zero-argument construction: aagh runs on self viewed as a NodeBuffer; the tag is never read.
    /// </summary>
    internal static unsafe NativeLayouts.NodeAllocator2* ConstructEmptyPair(NativeLayouts.NodeAllocator2* self, NativeLayouts._Zero_then_variadic_args_t tag)
    {
        PassThroughNodeBase((NativeLayouts.NodeAllocatorView2*)self);
        aagh((NativeLayouts.NodeBuffer*)self);
        return self;
    }

    internal static unsafe NativeLayouts.IteratorElement* PassThroughIterator(NativeLayouts.IteratorElement* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Zero-argument construction of the iterator allocator through aago on its IteratorBuffer
    /// view.
    /// </summary>
    internal static unsafe NativeLayouts.IteratorAllocator* ConstructEmptyQueue(NativeLayouts.IteratorAllocator* self, NativeLayouts._Zero_then_variadic_args_t tag)
    {
        PassThroughIteratorBase((NativeLayouts.IteratorAllocatorView*)self);
        aago((NativeLayouts.IteratorBuffer*)self);
        return self;
    }

    internal static unsafe NativeLayouts.StreamIterator* PassThroughStreamArg(NativeLayouts.StreamIterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The tree counts as empty exactly when aady returns null; HasItems negates this.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmptyTree(NativeLayouts.MapContainerBase* self)
    {
        bool result;
        // Example: aady returning null gives true here and false from HasItems.
        result = aady(self) == null;
        return result;
    }

    /// <summary>
    /// Reinterprets the first 8 bytes of the slot as a DScreenSet pointer without dereferencing it.
    /// </summary>
    internal static unsafe DesktopInterop.DScreenSet* GetScreenSet(NativeLayouts.NativeBlock16Slot56* self)
    {
        var t = (DesktopInterop.DScreenSet*)*(long*)self;
        return t;
    }

    /// <summary>
    /// Reads the slot's first 8 bytes as a DGuideLine pointer.
    /// </summary>
    internal static unsafe DesktopInterop.DGuideLine* GetGuideLine(NativeLayouts.NativeBlock16Slot41* self)
    {
        var t = (DesktopInterop.DGuideLine*)*(long*)self;
        return t;
    }

    /// <summary>
    /// Reads the slot's first 8 bytes as a DScreen pointer.
    /// </summary>
    internal static unsafe DesktopInterop.DScreen* GetScreen(NativeLayouts.NativeBlock16Slot55* self)
    {
        var t = (DesktopInterop.DScreen*)*(long*)self;
        return t;
    }

    /// <summary>
    /// Returns self and ignores _Al.
    /// </summary>
    internal static unsafe NativeLayouts.BufferElement* PassThroughAllocator(NativeLayouts.BufferElement* self, NativeLayouts.BufferElement* _Al)
    {
        return self;
    }

    /// <summary>
    /// Reaches the BufferElement view by casting through BufferAllocator; the address does not
    /// change.
    /// </summary>
    internal static unsafe NativeLayouts.BufferElement* CastToBuffer(NativeLayouts.BufferHolder* self)
    {
        var t = CastToBufferHead((NativeLayouts.BufferAllocator*)self);
        return t;
    }

    /// <summary>
    /// Reads the node's first 8 bytes as a DMenuBar pointer; HasMenuBar compares this with null.
    /// </summary>
    internal static unsafe DesktopInterop.DMenuBar* GetMenuBar(NativeLayouts.NativeBlock16Slot47* self)
    {
        var t = (DesktopInterop.DMenuBar*)*(long*)self;
        return t;
    }

    /// <summary>
    /// Casts self to NodeHead and returns it via PassThroughNodeHead, giving the head view used by
    /// InitRangeFromSource.
    /// </summary>
    internal static unsafe NativeLayouts.NodeHead* GetNodeHead(NativeLayouts.Block16Item04* self)
    {
        var t = PassThroughNodeHead((NativeLayouts.NodeHead*)self);
        return t;
    }

    /// <summary>
    /// Casts self to TailIterator and then to NodeTail, which yields the same address as
    /// GetNodeHead.
    /// </summary>
    internal static unsafe NativeLayouts.NodeTail* GetIteratorTail(NativeLayouts.Block16Item04* self)
    {
        var t = CastToIteratorTail((NativeLayouts.TailIterator*)self);
        return t;
    }

    /// <summary>
    /// Forwards both nodes as Slot47 layouts to aagr.
    /// </summary>
    internal static unsafe void AssignNodeFrom(NativeLayouts.TreeNode* self, NativeLayouts.TreeNode* _Other)
    {
        aagr((NativeLayouts.NativeBlock16Slot47*)self, (NativeLayouts.NativeBlock16Slot47*)_Other);
    }

    /// <summary>
    /// Like CopyAssignNode, starts with zxq on self, but the copy step is aafv with _Right.
    /// </summary>
    internal static unsafe NativeLayouts.TreeNode* CopyAssignNodeValue(NativeLayouts.TreeNode* self, NativeLayouts.TreeNode* _Right)
    {
        zxq((NativeLayouts.NativeBlock16Slot47*)self);
        aafv((NativeLayouts.NativeBlock16Slot47*)self, (NativeLayouts.NativeBlock16Slot47*)PassThroughNode(_Right));
        return self;
    }

    /// <summary>
    /// Reads the first 8 bytes as a DCommand pointer.
    /// </summary>
    internal static unsafe DesktopInterop.DCommand* GetCommand(NativeLayouts.NativeBlock16Slot28* self)
    {
        var t = (DesktopInterop.DCommand*)*(long*)self;
        return t;
    }

    /// <summary>
    /// Reads the first 8 bytes as a DMenuItem pointer.
    /// </summary>
    internal static unsafe DesktopInterop.DMenuItem* GetMenuItem(NativeLayouts.NativeBlock16Slot48* self)
    {
        var t = (DesktopInterop.DMenuItem*)*(long*)self;
        return t;
    }

    /// <summary>
    /// Casts to NodeAllocatorBase and then to BufferBaseHead; both views share one address.
    /// </summary>
    internal static unsafe NativeLayouts.BufferBaseHead* GetBufferBase(NativeLayouts.ValueVector* self)
    {
        var t = CastToBufferBase((NativeLayouts.NodeAllocatorBase*)self);
        return t;
    }

    /// <summary>
    /// Runs tff on the value's Slot28 layout and returns self.
    /// </summary>
    internal static unsafe NativeLayouts.SlotHandle* ReleaseValue(NativeLayouts.SlotHandle* self)
    {
        tff((NativeLayouts.NativeBlock16Slot28*)self);
        return self;
    }

    /// <summary>
    /// Returns self and ignores other.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe NativeLayouts.BufferElement* ReturnSelf(NativeLayouts.BufferElement* self, NativeLayouts.BufferElement* other)
    {
        return self;
    }

    internal static unsafe DesktopInterop.DCommand* PassThroughCommand(DesktopInterop.DCommand* _Val)
    {
        return _Val;
    }

    internal static unsafe DesktopInterop.DMenuBar* PassThroughMenuBar(DesktopInterop.DMenuBar* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeLayouts.BufferElement* PassThroughBufferElement(NativeLayouts.BufferElement* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayouts.BufferEntry** PassThroughPointerSlot(NativeLayouts.BufferEntry** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the entry pointer stored at _It.
    /// </summary>
    internal static unsafe NativeLayouts.BufferEntry* DereferenceSlot(NativeLayouts.BufferEntry** _It)
    {
        var t = *_It;
        return t;
    }

    internal static unsafe NativeLayouts.SlotHandle* PassThroughValue(NativeLayouts.SlotHandle* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Destroys the value in place through DestroyAndFreeValue with flags 0, so its 16 bytes are
    /// not freed here; the allocator argument is not read.
    /// </summary>
    internal static unsafe void DestroyValue(NativeLayouts.BufferBaseHead* allocator, NativeLayouts.SlotHandle* _Ptr)
    {
        DestroyAndFreeValue(_Ptr, 0u);
    }

    internal static unsafe NativeLayouts.SlotHandle* PassThroughValueArg(NativeLayouts.SlotHandle* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayouts.NodeHead* PassThroughNodeHead(NativeLayouts.NodeHead* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// tqv processes _Val1 with its result dropped, then self viewed as a TailIterator is built as
    /// an empty map using the tag read from tqh(args).
    /// </summary>
    internal static unsafe NativeLayouts.MapInserter* ConstructWithValue(NativeLayouts.MapInserter* self, NativeLayouts._One_then_variadic_args_t tag, NativeLayouts.InsertValue* _Val1, NativeLayouts._Zero_then_variadic_args_t* args)
    {
        tqv(_Val1);
        ConstructEmptyMap((NativeLayouts.TailIterator*)self, *tqh(args));
        return self;
    }

    /// <summary>
    /// True only when aady returns the container's own address. Example: aady giving self returns
    /// true, giving null returns false, and IsEmptyTree is then true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSelfHead(NativeLayouts.MapContainerBase* self)
    {
        bool result;
        result = (System.IntPtr)aady(self) == (System.IntPtr)self;
        return result;
    }

    internal static unsafe NativeLayouts.BufferElement* CastToBufferHead(NativeLayouts.BufferAllocator* self)
    {
        return (NativeLayouts.BufferElement*)self;
    }

    /// <summary>
    /// Calls aaej with the stored value only when the first 8 bytes are non-zero, so an unset slot
    /// is skipped.
    /// </summary>
    internal static unsafe void ReleaseIfSet(NativeLayouts.ReleasableSlot* self)
    {
        if (*(long*)self != 0L)
        {
            aaej(*(long*)self);
        }
    }

    internal static unsafe NativeLayouts.BufferElement* CastToBufferHeadAlt(NativeLayouts.BufferHolder* self)
    {
        var t = CastToBufferView((NativeLayouts.BufferAllocator*)self);
        return t;
    }

    /// <summary>
    /// When the request exceeds aair(self), aaip runs first; aaiq(self, _Newcapacity) runs in both
    /// cases.
    /// </summary>
    internal static unsafe void ReserveCapacity(NativeLayouts.BufferHolder* self, ulong _Newcapacity)
    {
        if (_Newcapacity > aair(self))
        {
            aaip();
        }

        aaiq(self, _Newcapacity);
    }

    /// <summary>
    /// Releases _Count entries of 16 bytes each through tri; for 4 entries that is 64 bytes.
    /// </summary>
    internal static unsafe void DeallocateBuffer(NativeLayouts.BufferElement* self, NativeLayouts.BufferEntry* _Ptr, ulong _Count)
    {
        tri((void*)_Ptr, _Count * 16ul);
    }

    internal static unsafe NativeLayouts.BufferBaseHead* CastToBufferBase(NativeLayouts.NodeAllocatorBase* self)
    {
        return (NativeLayouts.BufferBaseHead*)self;
    }

    internal static unsafe NativeLayouts.NodeTail* CastToIteratorTail(NativeLayouts.TailIterator* self)
    {
        return (NativeLayouts.NodeTail*)self;
    }

    /// <summary>
    /// Releases value slots at the same 16-byte stride, so 3 values pass 48 bytes to tri.
    /// </summary>
    internal static unsafe void DeallocateValues(NativeLayouts.BufferBaseHead* self, NativeLayouts.SlotHandle* _Ptr, ulong _Count)
    {
        tri((void*)_Ptr, _Count * 16ul);
    }

    internal static unsafe NativeLayouts.BufferBaseHead* PassThroughBufferBase(NativeLayouts.BufferBaseHead* self)
    {
        return self;
    }

    /// <summary>
    /// Runs tff on self, then aaik copies from _Right, returning self; EmplaceValueRef uses this on
    /// freshly obtained storage.
    /// </summary>
    internal static unsafe NativeLayouts.SlotHandle* CopyAssignValue(NativeLayouts.SlotHandle* self, NativeLayouts.SlotHandle* _Right)
    {
        tff((NativeLayouts.NativeBlock16Slot28*)self);
        aaik((NativeLayouts.NativeBlock16Slot28*)self, (NativeLayouts.NativeBlock16Slot28*)PassThroughValueRef(_Right));
        return self;
    }

    internal static unsafe NativeLayouts.NodeAllocatorView2* GetNodeBase(NativeLayouts.NodeHolder* self)
    {
        var t = CastToNode((NativeLayouts.NodeAllocator2*)self);
        return t;
    }

    /// <summary>
    /// Node pointers use the 16-byte stride too when the byte count for tri is computed.
    /// </summary>
    internal static unsafe void DeallocateNodes(NativeLayouts.NodeAllocatorView2* self, NativeLayouts.BufferPointer* _Ptr, ulong _Count)
    {
        tri((void*)_Ptr, _Count * 16ul);
    }

    internal static unsafe NativeLayouts.NodeAllocatorView2* PassThroughNodeBase(NativeLayouts.NodeAllocatorView2* self)
    {
        return self;
    }

    internal static unsafe NativeLayouts.IteratorAllocatorView* GetIteratorBase(NativeLayouts.IteratorHolder* self)
    {
        var t = CastToIterator((NativeLayouts.IteratorAllocator*)self);
        return t;
    }

    /// <summary>
    /// Iterator elements are released at 16 bytes each.
    /// </summary>
    internal static unsafe void DeallocateIterators(NativeLayouts.IteratorAllocatorView* self, NativeLayouts.IteratorElement* _Ptr, ulong _Count)
    {
        tri((void*)_Ptr, _Count * 16ul);
    }

    internal static unsafe NativeLayouts.IteratorAllocatorView* PassThroughIteratorBase(NativeLayouts.IteratorAllocatorView* self)
    {
        return self;
    }

    /// <summary>
    /// Always destroys through DestroyElement; bit 0 of flags additionally frees the 16-byte slot.
    /// </summary>
    internal static unsafe void* DestroyAndFreeValue(NativeLayouts.SlotHandle* self, uint flags)
    {
        DestroyElement(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 16ul);
        }

        return (void*)self;
    }

    /// <summary>
    /// PassThroughEntries' result is unused; aajx runs on self viewed as a NodeHead, and the tag is
    /// never read.
    /// </summary>
    internal static unsafe NativeLayouts.TailIterator* ConstructEmptyMap(NativeLayouts.TailIterator* self, NativeLayouts._Zero_then_variadic_args_t tag)
    {
        PassThroughEntries((NativeLayouts.NodeTail*)self);
        aajx((NativeLayouts.NodeHead*)self);
        return self;
    }

    /// <summary>
    /// Runs tfh on self, then aajg with _Right and the window pointer _Px.
    /// </summary>
    internal static unsafe NativeLayouts.StreamIterator* ConstructWindowFrom(NativeLayouts.StreamIterator* self, NativeLayouts.AnimViewSource* _Right, DesktopInterop.DWindow* _Px)
    {
        tfh((NativeLayouts.NativeBlock16Slot68*)self);
        aajg((NativeLayouts.NativeBlock16Slot68*)self, _Right, _Px);
        return self;
    }

    internal static unsafe void AddCommand(DesktopInterop.DCommand* _Obj)
    {
        acqh((DesktopInterop.DCommand*)@new(320ul, (void*)PassThroughCommand(_Obj)));
    }

    /// <summary>
    /// Runs tff on self, then aajh with _Right and the command pointer _Px.
    /// </summary>
    internal static unsafe NativeLayouts.SlotHandle* ConstructValueFrom(NativeLayouts.SlotHandle* self, NativeLayouts.SlotHandle* _Right, DesktopInterop.DCommand* _Px)
    {
        tff((NativeLayouts.NativeBlock16Slot28*)self);
        aajh((NativeLayouts.NativeBlock16Slot28*)self, _Right, _Px);
        return self;
    }

    /// <summary>
    /// Same pattern as AddCommand with size 400 and acwg for a DMenuBar.
    /// </summary>
    internal static unsafe void AddMenuBar(DesktopInterop.DMenuBar* _Obj)
    {
        acwg((DesktopInterop.DMenuBar*)@new(400ul, (void*)PassThroughMenuBar(_Obj)));
    }

    /// <summary>
    /// Runs zxq on self, then aaji with _Right and the menu bar pointer _Px.
    /// </summary>
    internal static unsafe NativeLayouts.TreeNode* ConstructNodeFrom(NativeLayouts.TreeNode* self, NativeLayouts.TreeNode* _Right, DesktopInterop.DMenuBar* _Px)
    {
        zxq((NativeLayouts.NativeBlock16Slot47*)self);
        aaji((NativeLayouts.NativeBlock16Slot47*)self, _Right, _Px);
        return self;
    }

    internal static unsafe NativeLayouts.BufferEntry** PassThroughPointerArg(NativeLayouts.BufferEntry** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores *_New_val into *_Val and returns the previous value; _New_val itself is not changed.
    /// </summary>
    internal static unsafe NativeLayouts.MapEntry* ExchangeSlot(NativeLayouts.MapEntry** _Val, NativeLayouts.MapEntry** _New_val)
    {
        // Example: a slot holding A with new value B ends up holding B, and the call returns A.
        var old = *_Val;
        *_Val = *_New_val;
        return old;
    }

    /// <summary>
    /// Empty body; the slot is left untouched.
    /// </summary>
    internal static unsafe void NoOpRelease(NativeLayouts.MapEntry** _Obj)
    {
    }

    internal static unsafe void EmplaceValue(NativeLayouts.SlotHandle* _Obj, NativeLayouts.SlotHandle* source)
    {
        tdw((NativeLayouts.SlotHandle*)@new(16ul, (void*)PassThroughValueAlt(_Obj)), PassThroughValueArg(source));
    }

    /// <summary>
    /// Reads the count as a long and reinterprets it as ulong before sizing the block.
    /// </summary>
    internal static unsafe NativeLayouts.SlotHandle* AllocateValues(NativeLayouts.BufferBaseHead* _Al, ulong* _Count)
    {
        var t = AllocateValueBlock(_Al, (ulong)(*(long*)_Count));
        return t;
    }

    /// <summary>
    /// Same as EmplaceValue but takes the target address directly; the allocator is not read.
    /// </summary>
    internal static unsafe void EmplaceValueAt(NativeLayouts.BufferBaseHead* allocator, NativeLayouts.SlotHandle* _Ptr, NativeLayouts.SlotHandle* source)
    {
        tdw((NativeLayouts.SlotHandle*)@new(16ul, (void*)_Ptr), PassThroughValueArg(source));
    }

    /// <summary>
    /// Returns the value pointer stored at _It.
    /// </summary>
    internal static unsafe NativeLayouts.SlotHandle* DereferenceValueSlot(NativeLayouts.SlotHandle** _It)
    {
        var t = *_It;
        return t;
    }

    internal static unsafe NativeLayouts.BufferEntry* PassThroughBufferPtr(NativeLayouts.BufferEntry* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Destroys the entry in place with flags 0; no memory is released.
    /// </summary>
    internal static unsafe void DestroyBufferSlot(NativeLayouts.BufferElement* allocator, NativeLayouts.BufferEntry* _Ptr)
    {
        DestroyAndFreeBuffer(_Ptr, 0u);
    }

    internal static unsafe NativeLayouts.BufferPointer* PassThroughBufferArg(NativeLayouts.BufferPointer* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Destroys the pointer array element in place through DestroyAndFreeBufferArray with flags 0.
    /// </summary>
    internal static unsafe void DestroyNodeSlot(NativeLayouts.NodeAllocatorView2* allocator, NativeLayouts.BufferPointer* _Ptr)
    {
        DestroyAndFreeBufferArray(_Ptr, 0u);
    }

    internal static unsafe NativeLayouts.IteratorElement* PassThroughIteratorPtr(NativeLayouts.IteratorElement* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Tears down the iterator element without freeing it, passing flags 0.
    /// </summary>
    internal static unsafe void DestroyIteratorSlot(NativeLayouts.IteratorAllocatorView* allocator, NativeLayouts.IteratorElement* _Ptr)
    {
        DestroyAndFreeIterator(_Ptr, 0u);
    }

    internal static unsafe NativeLayouts.SlotHandle* PassThroughValueRef(NativeLayouts.SlotHandle* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayouts.NodeAllocatorView2* CastToNode(NativeLayouts.NodeAllocator2* self)
    {
        return (NativeLayouts.NodeAllocatorView2*)self;
    }

    internal static unsafe NativeLayouts.BufferElement* CastToBufferView(NativeLayouts.BufferAllocator* self)
    {
        return (NativeLayouts.BufferElement*)self;
    }

    internal static unsafe NativeLayouts.IteratorAllocatorView* CastToIterator(NativeLayouts.IteratorAllocator* self)
    {
        return (NativeLayouts.IteratorAllocatorView*)self;
    }

    /// <summary>
    /// Map entries use an 80-byte stride, matching ComputeEntryBytes; 3 entries give 240 bytes to
    /// tri.
    /// </summary>
    internal static unsafe void DeallocateEntries(NativeLayouts.NodeTail* _Al, NativeLayouts.MapEntry* _Ptr, ulong _Count)
    {
        tri((void*)_Ptr, _Count * 80ul);
    }

    /// <summary>
    /// Empty body; the range is not touched.
    /// </summary>
    internal static unsafe void NoOpTransfer(NativeLayouts.ValueVector* self, NativeLayouts.SlotHandle* first, NativeLayouts.SlotHandle* last)
    {
    }

    /// <summary>
    /// Grows capacity by half of its old value, caps it at the maximum from aaiz, and never returns
    /// less than _Newsize unless the cap applies.
    /// </summary>
    internal static unsafe ulong ComputeGrowth(NativeLayouts.ValueVector* self, ulong _Newsize)
    {
        ulong result;
        var _Oldcapacity = aaka(self);
        ulong _Masked;
        var _Max = aaiz(self);
        // Comparing against _Max - _Oldcapacity / 2 keeps _Oldcapacity + _Oldcapacity / 2 from
        // exceeding _Max. Example: old 80 and max 100 gives 80 > 60, so the result is 100.
        if (_Oldcapacity > _Max - _Oldcapacity / 2ul)
        {
            result = _Max;
        }
        else
        {
            // Example: old 10 gives 15; a request of 12 returns 15, and a request of 20 returns
            // 20.
            _Masked = _Oldcapacity + _Oldcapacity / 2ul;
            result = _Masked < _Newsize ? _Newsize : _Masked;
        }

        return result;
    }

    /// <summary>
    /// Resets through ResetBwtNode, then deletes 16 bytes only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyAndFreeBuffer(NativeLayouts.BufferEntry* self, uint flags)
    {
        ResetBwtNode(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 16ul);
        }

        return (void*)self;
    }

    /// <summary>
    /// Destroys through DestroyBuffer and frees 16 bytes when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyAndFreeBufferArray(NativeLayouts.BufferPointer* self, uint flags)
    {
        DestroyBuffer(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 16ul);
        }

        return (void*)self;
    }

    /// <summary>
    /// Runs tdz, then frees 16 bytes when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyAndFreeIterator(NativeLayouts.IteratorElement* self, uint flags)
    {
        tdz(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 16ul);
        }

        return (void*)self;
    }

    /// <summary>
    /// Runs tfi on self, then aake with the value viewed as Slot28.
    /// </summary>
    internal static unsafe NativeLayouts.AssignableSet* AssignFromValue(NativeLayouts.AssignableSet* self, NativeLayouts.SlotHandle* _Other)
    {
        tfi((NativeLayouts.NativeBlock16Slot58*)self);
        aake((NativeLayouts.NativeBlock16Slot58*)self, (NativeLayouts.NativeBlock16Slot28*)_Other);
        return self;
    }

    /// <summary>
    /// Runs tfi on self, then aakf with the node viewed as Slot47.
    /// </summary>
    internal static unsafe NativeLayouts.AssignableSet* AssignFromNode(NativeLayouts.AssignableSet* self, NativeLayouts.TreeNode* _Other)
    {
        tfi((NativeLayouts.NativeBlock16Slot58*)self);
        aakf((NativeLayouts.NativeBlock16Slot58*)self, (NativeLayouts.NativeBlock16Slot47*)_Other);
        return self;
    }

    internal static unsafe NativeLayouts.BufferEntry* PassThroughBufferAlt(NativeLayouts.BufferEntry* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void EmplaceBufferAt(NativeLayouts.BufferElement* allocator, NativeLayouts.BufferEntry* _Ptr, NativeLayouts.BufferEntry* source)
    {
        AssignBwf((NativeLayouts.BufferEntry*)@new(16ul, (void*)_Ptr), PassThroughBufferAlt(source));
    }

    internal static unsafe NativeLayouts.BufferBlockHolder* PassThroughBlock(NativeLayouts.BufferBlockHolder* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Destroys the 48-byte block in place, with flags 0, so it is not freed.
    /// </summary>
    internal static unsafe void DestroyBlock(NativeLayouts.NodeTail* allocator, NativeLayouts.BufferBlockHolder* _Ptr)
    {
        DestroyAndFreeBlock(_Ptr, 0u);
    }

    internal static unsafe NativeLayouts.SlotHandle* PassThroughValueAlt(NativeLayouts.SlotHandle* _Val)
    {
        return _Val;
    }

    internal static unsafe DesktopInterop.DMenuBar** PassThroughMenuBarPtr(DesktopInterop.DMenuBar** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopySlot(NativeLayouts.MapEntry** _Obj, NativeLayouts.MapEntry** source)
    {
        *(long*)@new(8ul, (void*)PassThroughSlotRef(_Obj)) = *(long*)PassThroughSlotArg(source);
    }

    /// <summary>
    /// Reads the count as a long, reinterprets it as ulong and forwards it to AllocateBufferBlock.
    /// </summary>
    internal static unsafe NativeLayouts.BufferEntry* AllocateBuffer(NativeLayouts.BufferElement* _Al, ulong* _Count)
    {
        var t = AllocateBufferBlock(_Al, (ulong)(*(long*)_Count));
        return t;
    }

    /// <summary>
    /// Equals ulong.MaxValue divided by 16, rounded down, so any count up to it times 16 bytes
    /// still fits in a ulong.
    /// </summary>
    internal static unsafe ulong MaxBufferSize(NativeLayouts.BufferElement* allocator)
    {
        return 1152921504606846975ul;
    }

    /// <summary>
    /// Same limit as MaxBufferSize, matching the 16-byte value stride.
    /// </summary>
    internal static unsafe ulong MaxNodeSize(NativeLayouts.BufferBaseHead* allocator)
    {
        return 1152921504606846975ul;
    }

    /// <summary>
    /// Sizes the request with ComputeEntryBytes, so an oversized count reaches
    /// ThrowBadArrayNewLength before tuf is called.
    /// </summary>
    internal static unsafe NativeLayouts.MapEntry* AllocateEntries(NativeLayouts.NodeTail* self, ulong _Count)
    {
        return (NativeLayouts.MapEntry*)tuf(ComputeEntryBytes(_Count));
    }

    internal static unsafe NativeLayouts.NodeTail* PassThroughEntries(NativeLayouts.NodeTail* self)
    {
        return self;
    }

    internal static unsafe NativeLayouts.BufferBaseHead* CastToNodeHead(NativeLayouts.ValueVector* self)
    {
        var t = CastToNodeBase((NativeLayouts.NodeAllocatorBase*)self);
        return t;
    }

    /// <summary>
    /// Passes ComputeByteSize of the count to tuf and casts the result to value slots.
    /// </summary>
    internal static unsafe NativeLayouts.SlotHandle* AllocateValueBlock(NativeLayouts.BufferBaseHead* self, ulong _Count)
    {
        return (NativeLayouts.SlotHandle*)tuf(ComputeByteSize(_Count));
    }

    /// <summary>
    /// Runs aakd, then frees 48 bytes only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyAndFreeBlock(NativeLayouts.BufferBlockHolder* self, uint flags)
    {
        aakd(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 48ul);
        }

        return (void*)self;
    }

    internal static unsafe NativeLayouts.SlotHandle* PassThroughValueArgAlt(NativeLayouts.SlotHandle* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Obtains 16 bytes at _Ptr and copy-assigns into them with CopyAssignValue, which starts with
    /// tff.
    /// </summary>
    internal static unsafe void EmplaceValueRef(NativeLayouts.BufferBaseHead* allocator, NativeLayouts.SlotHandle* _Ptr, NativeLayouts.SlotHandle* source)
    {
        CopyAssignValue((NativeLayouts.SlotHandle*)@new(16ul, (void*)_Ptr), PassThroughValueArgAlt(source));
    }

    internal static unsafe NativeLayouts.MapEntry** PassThroughSlotRef(NativeLayouts.MapEntry** _Val)
    {
        return _Val;
    }

    internal static unsafe NativeLayouts.MapEntry** PassThroughSlotArg(NativeLayouts.MapEntry** _Arg)
    {
        return _Arg;
    }

    internal static ulong ComputeEntryBytes(ulong _Count)
    {
        // 230584300921369395 is the largest count whose product with 80 still fits in a ulong.
        // Larger counts go to ThrowBadArrayNewLength before the multiply instead of wrapping to a short size.
        if (_Count > 230584300921369395ul)
        {
            ThrowBadArrayNewLength();
        }

        // Example: 3 entries give 240 bytes, the size AllocateEntries requests and
        // DeallocateEntries releases.
        return _Count * 80ul;
    }

    /// <summary>
    /// Same sizing as AllocateValueBlock, with the result cast to buffer entries.
    /// </summary>
    internal static unsafe NativeLayouts.BufferEntry* AllocateBufferBlock(NativeLayouts.BufferElement* self, ulong _Count)
    {
        return (NativeLayouts.BufferEntry*)tuf(ComputeByteSize(_Count));
    }

    internal static unsafe NativeLayouts.BufferBaseHead* CastToNodeBase(NativeLayouts.NodeAllocatorBase* self)
    {
        return (NativeLayouts.BufferBaseHead*)self;
    }

    /// <summary>
    /// Returns _Where unchanged; size and tag are not read.
    /// </summary>
    internal static unsafe void* PlaceNew(ulong size, void* _Where, ay.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Returns false for any input.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNeverEmpty(DesktopInterop.DMenuItemXp* self)
    {
        return false;
    }

    /// <summary>
    /// Runs aaky, then frees 128 bytes only when bit 0 of flags is set, returning self either way.
    /// </summary>
    internal static unsafe void* DestroyAndFreeRelay(DesktopInterop.DRelayCommandFunctions* self, uint flags)
    {
        aaky(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 128ul);
        }

        return (void*)self;
    }
}
