/*
 * Links native control holders to their controls, and native slots to managed objects, using two
 * kinds of 8-byte storage. In a holder block, the first 8 bytes are a raw pointer to a native
 * control. The Get*Core methods read that pointer and the Has* methods test it for null. A handle
 * slot stores a GCHandle as a long, so that managed objects such as a WPF ProgressBar or Image can
 * be reached from native memory. Handle slots follow a fixed order: Alloc or an allocating Set
 * fills the slot, Get and Read return the target, and Free releases the handle and zeroes the
 * slot. Holder blocks are built, assigned, cleared and released through helpers called in a set
 * order, and each Release method passes the block to delete only when bit 0 of its flags word is
 * set.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal static partial class Module1
{
    /// <summary>
    /// Forwards the preview and property pointers unchanged to DesktopApplyVideoPreviewProperty.
    /// ApplyVideoPreviewProperty reaches this method after casting its view to the Xp layout.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe void afhu(DesktopInterop.DVideoPreviewXp* preview, DesktopInterop.DProperty* property) => DesktopApplyVideoPreviewProperty(preview, property);

    /// <summary>
    /// Views both handles as PointerObjectA and delegates to AssignValue. It returns self so that
    /// assignments can be chained.
    /// </summary>
    internal static unsafe DesktopInterop.da.__l2.ObjectHandle* AssignObjectHandle(DesktopInterop.da.__l2.ObjectHandle* self, DesktopInterop.da.__l2.ObjectHandle* other)
    {
        AssignValue((NativeLayouts.PointerObjectA*)self, (NativeLayouts.PointerObjectA*)other);
        return self;
    }

    /// <summary>
    /// Runs adtk on the buffer first. Then, only when bit 0 of flags is set, it passes the buffer
    /// to delete with a size of 24 bytes: flags 1 or 3 reach delete, flags 0 or 2 do not. The same
    /// address is returned in every case, so the result does not show whether delete ran.
    /// </summary>
    internal static unsafe void* ReleasePointerBuffer(NativeLayouts.PointerBuffer* self, uint flags)
    {
        adtk(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 24);
        }
        void* result = self;
        return result;
    }

    /// <summary>
    /// Calls abro on self before adtq receives the two arguments. AssignValue opens with the same
    /// abro step, so both methods work on a block prepared the same way. Returns self for chaining.
    /// </summary>
    internal static unsafe NativeLayouts.ScrollLink* ConstructScrollLink(NativeLayouts.ScrollLink* self, NativeLayouts.AnimViewSource* _Right, DesktopInterop.DScrollView* _Px)
    {
        abro((NativeLayouts.NativeBlock16Slot57*)self);
        adtq((NativeLayouts.NativeBlock16Slot57*)self, _Right, _Px);
        return self;
    }

    /// <summary>
    /// Returns the very pointer it receives. No new handle is produced, so the caller and the
    /// result share one ObjectHandle.
    /// </summary>
    internal static unsafe DesktopInterop.da.__l2.ObjectHandle* CloneObjectHandle(DesktopInterop.da.__l2.ObjectHandle* _Val)
    {
        DesktopInterop.da.__l2.ObjectHandle* result = _Val;
        return result;
    }

    /// <summary>
    /// Destruction is delegated entirely to DisposeStringBase, with nothing done before or after
    /// that call.
    /// </summary>
    internal static unsafe void DestroyObjectHandle(DesktopInterop.da.__l2.ObjectHandle* _Obj)
    {
        DisposeStringBase(_Obj);
    }

    /// <summary>
    /// Same identity behaviour as CloneObjectHandle: the argument pointer is the result.
    /// </summary>
    internal static unsafe DesktopInterop.da.__l2.ObjectHandle* PassObjectHandle(DesktopInterop.da.__l2.ObjectHandle* _Arg)
    {
        DesktopInterop.da.__l2.ObjectHandle* result = _Arg;
        return result;
    }

    /// <summary>
    /// Runs abro on self, then abse with self and _Other. _Other passes through PassValueCopy,
    /// which returns it unchanged, so abse sees the caller's original pointer. If self and _Other
    /// are the same address, abro still runs on that memory before abse reads from it.
    /// </summary>
    internal static unsafe NativeLayouts.PointerObjectA* AssignValue(NativeLayouts.PointerObjectA* self, NativeLayouts.PointerObjectA* _Other)
    {
        abro((NativeLayouts.NativeBlock16Slot57*)self);
        abse((NativeLayouts.NativeBlock16Slot57*)self, (NativeLayouts.NativeBlock16Slot57*)PassValueCopy(_Other));
        return self;
    }

    /// <summary>
    /// Copy-assigns by viewing both ObjectHandle pointers as PointerObjectA and calling
    /// CopyAssignString. Unlike AssignObjectHandle, it does not go through AssignValue and its
    /// abro/abse steps.
    /// </summary>
    [SpecialName]
    internal static unsafe DesktopInterop.da.__l2.ObjectHandle* AssignObjectHandleTo(DesktopInterop.da.__l2.ObjectHandle* self, DesktopInterop.da.__l2.ObjectHandle* other)
    {
        CopyAssignString((NativeLayouts.PointerObjectA*)self, (NativeLayouts.PointerObjectA*)other);
        return self;
    }

    /// <summary>
    /// Another identity pass-through for ObjectHandle arguments; no copy is made.
    /// </summary>
    internal static unsafe DesktopInterop.da.__l2.ObjectHandle* PassObjectHandleCopy(DesktopInterop.da.__l2.ObjectHandle* _Arg)
    {
        DesktopInterop.da.__l2.ObjectHandle* result = _Arg;
        return result;
    }

    /// <summary>
    /// Returns _Arg itself, so the "copy" that AssignValue hands to abse is the same memory as the
    /// source.
    /// </summary>
    internal static unsafe NativeLayouts.PointerObjectA* PassValueCopy(NativeLayouts.PointerObjectA* _Arg)
    {
        NativeLayouts.PointerObjectA* result = _Arg;
        return result;
    }

    /// <summary>
    /// Placement form of new: size and tag are ignored and the address the caller supplies is
    /// returned. The caller therefore owns that storage and must have reserved at least size bytes.
    /// The PlaceNew overloads here differ only in the tag type, which picks the overload at compile
    /// time.
    /// </summary>
    internal static unsafe void* PlaceNew(ulong size, void* _Where, ca.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Reads the disclosure pointer held in the region by viewing the region as the Slot31 block
    /// that GetPointerCore reads. A null result means the holder is empty.
    /// </summary>
    internal static unsafe DesktopInterop.DDisclosure* GetDisclosurePointer(NativeLayouts.NativeRegion* self)
    {
        DesktopInterop.DDisclosure* result = GetPointerCore((NativeLayouts.NativeBlock16Slot31*)self);
        return result;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the 64-bit value in the slot and casts its target. A handle made
    /// by AllocDisclosureHandle and never set yields null, and a target of another type throws
    /// InvalidCastException. A slot zeroed by FreeDisclosureHandle makes the IntPtr-to-GCHandle
    /// conversion throw InvalidOperationException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe DesktopInterop.DOSDisclosure GetDisclosureTarget(DisclosureHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        DesktopInterop.DOSDisclosure result = (DesktopInterop.DOSDisclosure)handle.Target;
        return result;
    }

    /// <summary>
    /// Same body as GetDisclosureTarget; reading leaves the handle and the slot unchanged.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe DesktopInterop.DOSDisclosure ReadDisclosureTarget(DisclosureHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        DesktopInterop.DOSDisclosure result = (DesktopInterop.DOSDisclosure)handle.Target;
        return result;
    }

    /// <summary>
    /// Retargets the existing handle instead of allocating a new one, so AllocDisclosureHandle must
    /// have run on this slot first. The slot value does not change, and every later reader sees t.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe DisclosureHandle* SetDisclosureTarget(DisclosureHandle* self, DesktopInterop.DOSDisclosure t)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        handle.Target = t;
        DisclosureHandle* result = self;
        return result;
    }

    /// <summary>
    /// Frees the handle, then writes 0 so the stale handle value is not kept. A second Free, or any
    /// Get, before a new Alloc fails at the conversion because the slot is zero.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeDisclosureHandle(DisclosureHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates a normal (strong) GCHandle with a null target and stores its IntPtr as a long,
    /// which holds the value on both 32- and 64-bit processes. Any handle already in the slot is
    /// overwritten, so free an existing one first.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe DisclosureHandle* AllocDisclosureHandle(DisclosureHandle* self)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = value.ToInt64();
        return self;
    }

    /// <summary>
    /// True when the holder's first 8 bytes are a non-null pointer. The int-to-byte step and the U1
    /// marshal attribute make the bool cross to native code as a single byte, 0 or 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasDisclosure(NativeLayouts.NativeRegion* self)
    {
        int result = ((GetPointerCore((NativeLayouts.NativeBlock16Slot31*)self) != null) ? 1 : 0);
        return (byte)result != 0;
    }

    /// <summary>
    /// Calls only advc. Unlike Clear, Assign and Construct, it does not begin with aduw.
    /// </summary>
    internal static unsafe void ResetPointerHolder(NativeLayouts.NativeRegion* self)
    {
        advc((NativeLayouts.NativeBlock16Slot31*)self);
    }

    /// <summary>
    /// Order matters here: aduw runs on self before advb copies from _Right. ClearPointerHolder,
    /// AssignPointerBlock and ConstructPointerHolder open with the same aduw step. _Right reaches
    /// advb unchanged through PassPointerHolder.
    /// </summary>
    internal static unsafe NativeLayouts.NativeRegion* AssignPointerHolder(NativeLayouts.NativeRegion* self, NativeLayouts.NativeRegion* _Right)
    {
        aduw((NativeLayouts.NativeBlock16Slot31*)self);
        advb((NativeLayouts.NativeBlock16Slot31*)self, (NativeLayouts.NativeBlock16Slot31*)PassPointerHolder(_Right));
        return self;
    }

    /// <summary>
    /// Two-step release, as in ReleasePointerBuffer, but for a 16-byte block: DestroyPointerBlock
    /// runs every time, and delete runs only when flags &amp; 1 is nonzero.
    /// </summary>
    internal static unsafe void* ReleasePointerBlock(NativeLayouts.NativeWeakNode* self, uint flags)
    {
        DestroyPointerBlock(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 16);
        }
        void* result = self;
        return result;
    }

    /// <summary>
    /// Runs just the aduw step and returns self, so it can be used inside an expression.
    /// </summary>
    internal static unsafe NativeLayouts.NativeRegion* ClearPointerHolder(NativeLayouts.NativeRegion* self)
    {
        aduw((NativeLayouts.NativeBlock16Slot31*)self);
        return self;
    }

    /// <summary>
    /// Fills a weak-node block from a region holder. Both are cast to NativeBlock16Slot31, so the
    /// two layouts must share that block's layout for advh to read them correctly.
    /// </summary>
    internal static unsafe NativeLayouts.NativeWeakNode* AssignPointerBlock(NativeLayouts.NativeWeakNode* self, NativeLayouts.NativeRegion* _Other)
    {
        aduw((NativeLayouts.NativeBlock16Slot31*)self);
        advh((NativeLayouts.NativeBlock16Slot31*)self, (NativeLayouts.NativeBlock16Slot31*)_Other);
        return self;
    }

    internal static unsafe NativeLayouts.NativeRegion* PassPointerHolder(NativeLayouts.NativeRegion* _Arg)
    {
        NativeLayouts.NativeRegion* result = _Arg;
        return result;
    }

    /// <summary>
    /// Reads the block's first 8 bytes as a long and turns them into the disclosure pointer, taken
    /// exactly as stored. HasDisclosure and GetDisclosurePointer both depend on this read.
    /// </summary>
    internal static unsafe DesktopInterop.DDisclosure* GetPointerCore(NativeLayouts.NativeBlock16Slot31* self)
    {
        DesktopInterop.DDisclosure* result = (DesktopInterop.DDisclosure*)(*(long*)self);
        return result;
    }

    /// <summary>
    /// Delegates to advj. ReleasePointerBlock calls this before deciding whether to delete.
    /// </summary>
    internal static unsafe void DestroyPointerBlock(NativeLayouts.NativeWeakNode* self)
    {
        advj((NativeLayouts.NativeBlock16Slot31*)self);
    }

    /// <summary>
    /// aduw prepares self before advl receives the source block and the raw disclosure pointer _Px.
    /// </summary>
    internal static unsafe NativeLayouts.NativeRegion* ConstructPointerHolder(NativeLayouts.NativeRegion* self, NativeLayouts.AnimViewSource* _Right, DesktopInterop.DDisclosure* _Px)
    {
        aduw((NativeLayouts.NativeBlock16Slot31*)self);
        advl((NativeLayouts.NativeBlock16Slot31*)self, _Right, _Px);
        return self;
    }

    /// <summary>
    /// Same placement behaviour as the first PlaceNew; only the tag type differs.
    /// </summary>
    internal static unsafe void* PlaceNew(ulong size, void* _Where, u.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Path-control counterpart of GetDisclosurePointer, reading through the Slot51 layout.
    /// </summary>
    internal static unsafe DesktopInterop.DPathControl* GetPathControl(NativeLayouts.NativeSlab* self)
    {
        DesktopInterop.DPathControl* result = GetPathCore((NativeLayouts.NativeBlock16Slot51*)self);
        return result;
    }

    /// <summary>
    /// Casts the handle target to DSysPathPopup. It returns null for a null target and throws for a
    /// zeroed slot or a target of another type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe DesktopInterop.DSysPathPopup GetPathPopupTarget(PathPopupHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        DesktopInterop.DSysPathPopup result = (DesktopInterop.DSysPathPopup)handle.Target;
        return result;
    }

    /// <summary>
    /// Identical to GetPathPopupTarget.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe DesktopInterop.DSysPathPopup ReadPathPopupTarget(PathPopupHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        DesktopInterop.DSysPathPopup result = (DesktopInterop.DSysPathPopup)handle.Target;
        return result;
    }

    /// <summary>
    /// Releases the handle and zeroes the slot, leaving it ready for SetPathPopupHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreePathPopupHandle(PathPopupHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Unlike the disclosure setter, this setter allocates: it creates a new handle to t and writes
    /// its value over whatever the slot held. The slot should be zero or already freed, because an
    /// earlier handle value is replaced without Free. Passing null is accepted and gives a handle
    /// with a null target.
    /// </summary>
    internal static unsafe PathPopupHandle* SetPathPopupHandle(PathPopupHandle* self, DesktopInterop.DSysPathPopup t)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(t);
        *(long*)self = value.ToInt64();
        return self;
    }

    /// <summary>
    /// Non-null test on the pointer that GetPathCore reads, returned as a one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPathControl(NativeLayouts.NativeSlab* self)
    {
        int result = ((GetPathCore((NativeLayouts.NativeBlock16Slot51*)self) != null) ? 1 : 0);
        return (byte)result != 0;
    }

    /// <summary>
    /// Calls adww, a different helper from the adwq step that opens Clear, Assign and Construct.
    /// </summary>
    internal static unsafe void ResetPathHolder(NativeLayouts.NativeSlab* self)
    {
        adww((NativeLayouts.NativeBlock16Slot51*)self);
    }

    /// <summary>
    /// Runs adwq on self first, then adwv with _Right, which passes unchanged through
    /// PassPathHolder.
    /// </summary>
    internal static unsafe NativeLayouts.NativeSlab* AssignPathHolder(NativeLayouts.NativeSlab* self, NativeLayouts.NativeSlab* _Right)
    {
        adwq((NativeLayouts.NativeBlock16Slot51*)self);
        adwv((NativeLayouts.NativeBlock16Slot51*)self, (NativeLayouts.NativeBlock16Slot51*)PassPathHolder(_Right));
        return self;
    }

    /// <summary>
    /// The array's first 8 bytes hold the base address, and elements are 32 bytes apart: _Pos 0
    /// gives the base and _Pos 3 gives base + 96. No bounds check is made, so _Pos must be below
    /// the element count. _Pos * 32 is computed in unsigned 64-bit arithmetic before the cast to
    /// long.
    /// </summary>
    internal static unsafe NativeLayouts.ElementRef* GetArrayElement(NativeLayouts.ArrayBase2* self, ulong _Pos)
    {
        NativeLayouts.ArrayPointer* ptr = (NativeLayouts.ArrayPointer*)self;
        NativeLayouts.ElementRef* result = (NativeLayouts.ElementRef*)(*(long*)ptr + (long)(_Pos * 32ul));
        return result;
    }

    /// <summary>
    /// Destroys first, then deletes only if bit 0 of flags is set. For example, flags 0 only
    /// destroys, while flags 1 also passes the 16-byte cell to delete.
    /// </summary>
    internal static unsafe void* ReleasePathBlock(NativeLayouts.NativeWeakCell* self, uint flags)
    {
        DestroyPathBlock(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 16);
        }
        void* result = self;
        return result;
    }

    /// <summary>
    /// Runs only the adwq step and returns self.
    /// </summary>
    internal static unsafe NativeLayouts.NativeSlab* ClearPathHolder(NativeLayouts.NativeSlab* self)
    {
        adwq((NativeLayouts.NativeBlock16Slot51*)self);
        return self;
    }

    /// <summary>
    /// Fills a weak cell from a path holder through adxb after adwq, with both viewed through the
    /// Slot51 layout.
    /// </summary>
    internal static unsafe NativeLayouts.NativeWeakCell* AssignPathBlock(NativeLayouts.NativeWeakCell* self, NativeLayouts.NativeSlab* _Other)
    {
        adwq((NativeLayouts.NativeBlock16Slot51*)self);
        adxb((NativeLayouts.NativeBlock16Slot51*)self, (NativeLayouts.NativeBlock16Slot51*)_Other);
        return self;
    }

    internal static unsafe NativeLayouts.NativeSlab* PassPathHolder(NativeLayouts.NativeSlab* _Arg)
    {
        NativeLayouts.NativeSlab* result = _Arg;
        return result;
    }

    /// <summary>
    /// Reads the first 8 bytes as the path-control pointer; HasPathControl and GetPathControl both
    /// rest on this read.
    /// </summary>
    internal static unsafe DesktopInterop.DPathControl* GetPathCore(NativeLayouts.NativeBlock16Slot51* self)
    {
        DesktopInterop.DPathControl* result = (DesktopInterop.DPathControl*)(*(long*)self);
        return result;
    }

    /// <summary>
    /// Delegates to adxd; ReleasePathBlock calls it before any delete.
    /// </summary>
    internal static unsafe void DestroyPathBlock(NativeLayouts.NativeWeakCell* self)
    {
        adxd((NativeLayouts.NativeBlock16Slot51*)self);
    }

    /// <summary>
    /// Runs adwq first, then adxf with the source block and the raw control pointer.
    /// </summary>
    internal static unsafe NativeLayouts.NativeSlab* ConstructPathHolder(NativeLayouts.NativeSlab* self, NativeLayouts.AnimViewSource* _Right, DesktopInterop.DPathControl* _Px)
    {
        adwq((NativeLayouts.NativeBlock16Slot51*)self);
        adxf((NativeLayouts.NativeBlock16Slot51*)self, _Right, _Px);
        return self;
    }

    internal static unsafe void* PlaceNew(ulong size, void* _Where, ag.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// The body is empty, so calling this has no effect on the combo box.
    /// </summary>
    internal static unsafe void TouchComboBox(DesktopInterop.DComboBox* self)
    {
    }

    /// <summary>
    /// Reads the combo-box pointer through the Slot27 layout via GetComboCore.
    /// </summary>
    internal static unsafe DesktopInterop.DComboBox* GetComboBox(NativeLayouts.NativeExtent* self)
    {
        DesktopInterop.DComboBox* result = GetComboCore((NativeLayouts.NativeBlock16Slot27*)self);
        return result;
    }

    /// <summary>
    /// Inverse of HasComboBox: true when the stored pointer is null. The second parameter is never
    /// read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsComboBoxEmpty(NativeLayouts.NativeExtent* _Left, void* unused)
    {
        int result = ((GetComboCore((NativeLayouts.NativeBlock16Slot27*)_Left) == null) ? 1 : 0);
        return (byte)result != 0;
    }

    /// <summary>
    /// Checks the managed side instead of the native pointer. It compares the handle target with
    /// null through an object cast, which makes the test a plain reference check that no overloaded
    /// equality on DSysComboBox can change. A zeroed slot throws inside GetSysComboBox instead of
    /// reporting empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsComboHandleEmpty(ComboHandle* obj)
    {
        int result = ((null == (object)GetSysComboBox(obj)) ? 1 : 0);
        return (byte)result != 0;
    }

    /// <summary>
    /// Returns a pointer to the larger value, not the value itself. With *_Left 3 and *_Right 7 it
    /// returns _Right; on a tie such as 5 and 5 it returns _Left, because the test is strict
    /// less-than.
    /// </summary>
    internal static unsafe uint* MaxUnsigned(uint* _Left, uint* _Right)
    {
        uint* result;
        if (*(uint*)_Left < *(uint*)_Right)
        {
            result = _Right;
        }
        else
        {
            result = _Left;
        }
        return result;
    }

    /// <summary>
    /// Resolves the combo handle slot to its managed DSysComboBox; IsComboHandleEmpty relies on
    /// this.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe DesktopInterop.DSysComboBox GetSysComboBox(ComboHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        DesktopInterop.DSysComboBox result = (DesktopInterop.DSysComboBox)handle.Target;
        return result;
    }

    /// <summary>
    /// Same read as GetSysComboBox.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe DesktopInterop.DSysComboBox ReadSysComboBox(ComboHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        DesktopInterop.DSysComboBox result = (DesktopInterop.DSysComboBox)handle.Target;
        return result;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot; SetComboHandle can then fill it again.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeComboHandle(ComboHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocating setter, like SetPathPopupHandle. Any handle value already in the slot is
    /// overwritten, so free it first.
    /// </summary>
    internal static unsafe ComboHandle* SetComboHandle(ComboHandle* self, DesktopInterop.DSysComboBox t)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(t);
        *(long*)self = value.ToInt64();
        return self;
    }

    /// <summary>
    /// One-byte bool that is true when GetComboCore finds a non-null pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasComboBox(NativeLayouts.NativeExtent* self)
    {
        int result = ((GetComboCore((NativeLayouts.NativeBlock16Slot27*)self) != null) ? 1 : 0);
        return (byte)result != 0;
    }

    /// <summary>
    /// Uses adyr rather than the adyn step that opens Clear, Assign and Construct.
    /// </summary>
    internal static unsafe void ResetComboHolder(NativeLayouts.NativeExtent* self)
    {
        adyr((NativeLayouts.NativeBlock16Slot27*)self);
    }

    /// <summary>
    /// Runs adyn on self, then adyq copies from _Right, which passes unchanged through
    /// PassComboHolder.
    /// </summary>
    internal static unsafe NativeLayouts.NativeExtent* AssignComboHolder(NativeLayouts.NativeExtent* self, NativeLayouts.NativeExtent* _Right)
    {
        adyn((NativeLayouts.NativeBlock16Slot27*)self);
        adyq((NativeLayouts.NativeBlock16Slot27*)self, (NativeLayouts.NativeBlock16Slot27*)PassComboHolder(_Right));
        return self;
    }

    /// <summary>
    /// Destroys through DestroyComboBlock, and deletes the 16-byte block only when flags &amp; 1 is
    /// set.
    /// </summary>
    internal static unsafe void* ReleaseComboBlock(NativeLayouts.ComboBlock* self, uint flags)
    {
        DestroyComboBlock(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 16);
        }
        void* result = self;
        return result;
    }

    internal static unsafe NativeLayouts.NativeExtent* ClearComboHolder(NativeLayouts.NativeExtent* self)
    {
        adyn((NativeLayouts.NativeBlock16Slot27*)self);
        return self;
    }

    internal static unsafe NativeLayouts.NativeExtent* PassComboHolder(NativeLayouts.NativeExtent* _Arg)
    {
        NativeLayouts.NativeExtent* result = _Arg;
        return result;
    }

    /// <summary>
    /// Reads the first 8 bytes of the Slot27 block as the combo-box pointer.
    /// </summary>
    internal static unsafe DesktopInterop.DComboBox* GetComboCore(NativeLayouts.NativeBlock16Slot27* self)
    {
        DesktopInterop.DComboBox* result = (DesktopInterop.DComboBox*)(*(long*)self);
        return result;
    }

    /// <summary>
    /// Delegates to adza; ReleaseComboBlock calls this first.
    /// </summary>
    internal static unsafe void DestroyComboBlock(NativeLayouts.ComboBlock* self)
    {
        adza((NativeLayouts.NativeBlock16Slot27*)self);
    }

    /// <summary>
    /// Unlike AssignComboHolder, this passes _Other to adyz as a NativeExtent pointer, without the
    /// Slot27 cast and without PassComboHolder. adyn still runs on self first.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeLayouts.NativeExtent* AssignComboHolderTo(NativeLayouts.NativeExtent* self, NativeLayouts.NativeExtent* _Other)
    {
        adyn((NativeLayouts.NativeBlock16Slot27*)self);
        adyz((NativeLayouts.NativeBlock16Slot27*)self, _Other);
        return self;
    }

    /// <summary>
    /// Combo-block counterpart of AssignPathBlock, using adzc after adyn.
    /// </summary>
    internal static unsafe NativeLayouts.ComboBlock* AssignComboBlock(NativeLayouts.ComboBlock* self, NativeLayouts.NativeExtent* _Other)
    {
        adyn((NativeLayouts.NativeBlock16Slot27*)self);
        adzc((NativeLayouts.NativeBlock16Slot27*)self, (NativeLayouts.NativeBlock16Slot27*)_Other);
        return self;
    }

    /// <summary>
    /// Runs adyn, then adze with the source block and the raw combo-box pointer.
    /// </summary>
    internal static unsafe NativeLayouts.NativeExtent* ConstructComboHolder(NativeLayouts.NativeExtent* self, NativeLayouts.AnimViewSource* _Right, DesktopInterop.DComboBox* _Px)
    {
        adyn((NativeLayouts.NativeBlock16Slot27*)self);
        adze((NativeLayouts.NativeBlock16Slot27*)self, _Right, _Px);
        return self;
    }

    internal static unsafe void* PlaceNew(ulong size, void* _Where, ao.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Returns the WPF ProgressBar the handle targets. It is null until SetProgressHandle has
    /// stored one after AllocProgressHandle.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.ProgressBar GetProgressBar(ProgressHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        System.Windows.Controls.ProgressBar result = (System.Windows.Controls.ProgressBar)handle.Target;
        return result;
    }

    /// <summary>
    /// Same read as GetProgressBar.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.ProgressBar ReadProgressBar(ProgressHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        System.Windows.Controls.ProgressBar result = (System.Windows.Controls.ProgressBar)handle.Target;
        return result;
    }

    /// <summary>
    /// Retargeting setter like SetDisclosureTarget: the slot must already hold a handle from
    /// AllocProgressHandle, and its value stays the same.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ProgressHandle* SetProgressHandle(ProgressHandle* self, System.Windows.Controls.ProgressBar t)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        handle.Target = t;
        ProgressHandle* result = self;
        return result;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot, so later reads fail until AllocProgressHandle runs
    /// again.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeProgressHandle(ProgressHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Creates a handle with a null target, so a ProgressBar can be attached later without changing
    /// the slot value.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe ProgressHandle* AllocProgressHandle(ProgressHandle* self)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = value.ToInt64();
        return self;
    }

    internal static unsafe void* PlaceNew(ulong size, void* _Where, bz.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Reads the stepper pointer through the Slot62 layout via GetStepperCore.
    /// </summary>
    internal static unsafe DesktopInterop.DStepper* GetStepper(NativeLayouts.NativeCell* self)
    {
        DesktopInterop.DStepper* result = GetStepperCore((NativeLayouts.NativeBlock16Slot62*)self);
        return result;
    }

    /// <summary>
    /// Casts the handle target to DStepperPanel; null until a panel is set.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe DesktopInterop.DStepperPanel GetStepperPanel(StepperPanelHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        DesktopInterop.DStepperPanel result = (DesktopInterop.DStepperPanel)handle.Target;
        return result;
    }

    [SecuritySafeCritical]
    internal static unsafe DesktopInterop.DStepperPanel ReadStepperPanel(StepperPanelHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        DesktopInterop.DStepperPanel result = (DesktopInterop.DStepperPanel)handle.Target;
        return result;
    }

    /// <summary>
    /// Retargets the handle made by AllocStepperPanelHandle without allocating a new one.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe StepperPanelHandle* SetStepperPanelHandle(StepperPanelHandle* self, DesktopInterop.DStepperPanel t)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        handle.Target = t;
        StepperPanelHandle* result = self;
        return result;
    }

    /// <summary>
    /// Frees the handle, then zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeStepperPanelHandle(StepperPanelHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Creates a handle with a null target, ready for SetStepperPanelHandle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe StepperPanelHandle* AllocStepperPanelHandle(StepperPanelHandle* self)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = value.ToInt64();
        return self;
    }

    /// <summary>
    /// One-byte bool that is true when the stored stepper pointer is non-null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasStepper(NativeLayouts.NativeCell* self)
    {
        int result = ((GetStepperCore((NativeLayouts.NativeBlock16Slot62*)self) != null) ? 1 : 0);
        return (byte)result != 0;
    }

    /// <summary>
    /// Calls aebn, unlike the aebj step that opens Clear, Assign and Construct.
    /// </summary>
    internal static unsafe void ResetStepperHolder(NativeLayouts.NativeCell* self)
    {
        aebn((NativeLayouts.NativeBlock16Slot62*)self);
    }

    /// <summary>
    /// Runs aebj on self before aebm copies from _Right, which passes unchanged through
    /// PassStepperHolder.
    /// </summary>
    internal static unsafe NativeLayouts.NativeCell* AssignStepperHolder(NativeLayouts.NativeCell* self, NativeLayouts.NativeCell* _Right)
    {
        aebj((NativeLayouts.NativeBlock16Slot62*)self);
        aebm((NativeLayouts.NativeBlock16Slot62*)self, (NativeLayouts.NativeBlock16Slot62*)PassStepperHolder(_Right));
        return self;
    }

    /// <summary>
    /// Destroys the 16-byte block, and deletes it only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseStepperBlock(NativeLayouts.NativeWeakStream* self, uint flags)
    {
        DestroyStepperBlock(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 16);
        }
        void* result = self;
        return result;
    }

    internal static unsafe NativeLayouts.NativeCell* ClearStepperHolder(NativeLayouts.NativeCell* self)
    {
        aebj((NativeLayouts.NativeBlock16Slot62*)self);
        return self;
    }

    internal static unsafe NativeLayouts.NativeCell* PassStepperHolder(NativeLayouts.NativeCell* _Arg)
    {
        NativeLayouts.NativeCell* result = _Arg;
        return result;
    }

    /// <summary>
    /// Reads the first 8 bytes of the Slot62 block as the stepper pointer.
    /// </summary>
    internal static unsafe DesktopInterop.DStepper* GetStepperCore(NativeLayouts.NativeBlock16Slot62* self)
    {
        DesktopInterop.DStepper* result = (DesktopInterop.DStepper*)(*(long*)self);
        return result;
    }

    internal static unsafe void DestroyStepperBlock(NativeLayouts.NativeWeakStream* self)
    {
        aebw((NativeLayouts.NativeBlock16Slot62*)self);
    }

    /// <summary>
    /// Hands _Other to aebv uncast, after aebj has run on self.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeLayouts.NativeCell* AssignStepperHolderTo(NativeLayouts.NativeCell* self, NativeLayouts.NativeCell* _Other)
    {
        aebj((NativeLayouts.NativeBlock16Slot62*)self);
        aebv((NativeLayouts.NativeBlock16Slot62*)self, _Other);
        return self;
    }

    /// <summary>
    /// Fills a weak stream block from a stepper holder via aeby, with both viewed as Slot62.
    /// </summary>
    internal static unsafe NativeLayouts.NativeWeakStream* AssignStepperBlock(NativeLayouts.NativeWeakStream* self, NativeLayouts.NativeCell* _Other)
    {
        aebj((NativeLayouts.NativeBlock16Slot62*)self);
        aeby((NativeLayouts.NativeBlock16Slot62*)self, (NativeLayouts.NativeBlock16Slot62*)_Other);
        return self;
    }

    /// <summary>
    /// Runs aebj, then aeca with the source block and the raw stepper pointer.
    /// </summary>
    internal static unsafe NativeLayouts.NativeCell* ConstructStepperHolder(NativeLayouts.NativeCell* self, NativeLayouts.AnimViewSource* _Right, DesktopInterop.DStepper* _Px)
    {
        aebj((NativeLayouts.NativeBlock16Slot62*)self);
        aeca((NativeLayouts.NativeBlock16Slot62*)self, _Right, _Px);
        return self;
    }

    internal static unsafe void* PlaceNew(ulong size, void* _Where, bp.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Reads the slider pointer through the Slot59 layout via GetSliderCore.
    /// </summary>
    internal static unsafe DesktopInterop.DSlider* GetSlider(NativeLayouts.NativeTile* self)
    {
        DesktopInterop.DSlider* result = GetSliderCore((NativeLayouts.NativeBlock16Slot59*)self);
        return result;
    }

    /// <summary>
    /// Casts the handle target to DSliderPanel; null until SetSliderPanelHandle stores a panel.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe DesktopInterop.DSliderPanel GetSliderPanel(SliderPanelHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        DesktopInterop.DSliderPanel result = (DesktopInterop.DSliderPanel)handle.Target;
        return result;
    }

    [SecuritySafeCritical]
    internal static unsafe DesktopInterop.DSliderPanel ReadSliderPanel(SliderPanelHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        DesktopInterop.DSliderPanel result = (DesktopInterop.DSliderPanel)handle.Target;
        return result;
    }

    /// <summary>
    /// Retargeting setter: it needs a handle from AllocSliderPanelHandle and leaves the slot value
    /// as it was.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe SliderPanelHandle* SetSliderPanelHandle(SliderPanelHandle* self, DesktopInterop.DSliderPanel t)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        handle.Target = t;
        SliderPanelHandle* result = self;
        return result;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeSliderPanelHandle(SliderPanelHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Null-target handle that a slider panel can be attached to later.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe SliderPanelHandle* AllocSliderPanelHandle(SliderPanelHandle* self)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = value.ToInt64();
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSlider(NativeLayouts.NativeTile* self)
    {
        int result = ((GetSliderCore((NativeLayouts.NativeBlock16Slot59*)self) != null) ? 1 : 0);
        return (byte)result != 0;
    }

    /// <summary>
    /// Calls aedg; Clear, Assign and Construct begin with aedc instead.
    /// </summary>
    internal static unsafe void ResetSliderHolder(NativeLayouts.NativeTile* self)
    {
        aedg((NativeLayouts.NativeBlock16Slot59*)self);
    }

    /// <summary>
    /// Runs aedc on self, then aedf with _Right, which passes unchanged through PassSliderHolder.
    /// </summary>
    internal static unsafe NativeLayouts.NativeTile* AssignSliderHolder(NativeLayouts.NativeTile* self, NativeLayouts.NativeTile* _Right)
    {
        aedc((NativeLayouts.NativeBlock16Slot59*)self);
        aedf((NativeLayouts.NativeBlock16Slot59*)self, (NativeLayouts.NativeBlock16Slot59*)PassSliderHolder(_Right));
        return self;
    }

    /// <summary>
    /// Destroys the 16-byte block; delete runs only for an odd flags value.
    /// </summary>
    internal static unsafe void* ReleaseSliderBlock(NativeLayouts.NativeWeakBuffer* self, uint flags)
    {
        DestroySliderBlock(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 16);
        }
        void* result = self;
        return result;
    }

    internal static unsafe NativeLayouts.NativeTile* ClearSliderHolder(NativeLayouts.NativeTile* self)
    {
        aedc((NativeLayouts.NativeBlock16Slot59*)self);
        return self;
    }

    internal static unsafe NativeLayouts.NativeTile* PassSliderHolder(NativeLayouts.NativeTile* _Arg)
    {
        NativeLayouts.NativeTile* result = _Arg;
        return result;
    }

    /// <summary>
    /// Reads the first 8 bytes of the Slot59 block as the slider pointer.
    /// </summary>
    internal static unsafe DesktopInterop.DSlider* GetSliderCore(NativeLayouts.NativeBlock16Slot59* self)
    {
        DesktopInterop.DSlider* result = (DesktopInterop.DSlider*)(*(long*)self);
        return result;
    }

    internal static unsafe void DestroySliderBlock(NativeLayouts.NativeWeakBuffer* self)
    {
        aedp((NativeLayouts.NativeBlock16Slot59*)self);
    }

    /// <summary>
    /// Passes _Other to aedo without the Slot59 cast, after aedc has run on self.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeLayouts.NativeTile* AssignSliderHolderTo(NativeLayouts.NativeTile* self, NativeLayouts.NativeTile* _Other)
    {
        aedc((NativeLayouts.NativeBlock16Slot59*)self);
        aedo((NativeLayouts.NativeBlock16Slot59*)self, _Other);
        return self;
    }

    internal static unsafe NativeLayouts.NativeWeakBuffer* AssignSliderBlock(NativeLayouts.NativeWeakBuffer* self, NativeLayouts.NativeTile* _Other)
    {
        aedc((NativeLayouts.NativeBlock16Slot59*)self);
        aedr((NativeLayouts.NativeBlock16Slot59*)self, (NativeLayouts.NativeBlock16Slot59*)_Other);
        return self;
    }

    /// <summary>
    /// Runs aedc, then aedt with the source block and the raw slider pointer.
    /// </summary>
    internal static unsafe NativeLayouts.NativeTile* ConstructSliderHolder(NativeLayouts.NativeTile* self, NativeLayouts.AnimViewSource* _Right, DesktopInterop.DSlider* _Px)
    {
        aedc((NativeLayouts.NativeBlock16Slot59*)self);
        aedt((NativeLayouts.NativeBlock16Slot59*)self, _Right, _Px);
        return self;
    }

    internal static unsafe void* PlaceNew(ulong size, void* _Where, cj.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Reads the radio-button pointer through the Slot54 layout via GetRadioCore.
    /// </summary>
    internal static unsafe DesktopInterop.DRadioButton* GetRadioButton(NativeLayouts.NativeShard* self)
    {
        DesktopInterop.DRadioButton* result = GetRadioCore((NativeLayouts.NativeBlock16Slot54*)self);
        return result;
    }

    /// <summary>
    /// Casts the handle target to DSysRadioButton; null until SetRadioHandle stores one.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe DesktopInterop.DSysRadioButton GetSysRadioButton(RadioHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        DesktopInterop.DSysRadioButton result = (DesktopInterop.DSysRadioButton)handle.Target;
        return result;
    }

    [SecuritySafeCritical]
    internal static unsafe DesktopInterop.DSysRadioButton ReadSysRadioButton(RadioHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        DesktopInterop.DSysRadioButton result = (DesktopInterop.DSysRadioButton)handle.Target;
        return result;
    }

    /// <summary>
    /// Retargets the handle created by AllocRadioHandle; the slot value is unchanged.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe RadioHandle* SetRadioHandle(RadioHandle* self, DesktopInterop.DSysRadioButton t)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        handle.Target = t;
        RadioHandle* result = self;
        return result;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeRadioHandle(RadioHandle* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Creates a handle with a null target, ready for SetRadioHandle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe RadioHandle* AllocRadioHandle(RadioHandle* self)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = value.ToInt64();
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasRadioButton(NativeLayouts.NativeShard* self)
    {
        int result = ((GetRadioCore((NativeLayouts.NativeBlock16Slot54*)self) != null) ? 1 : 0);
        return (byte)result != 0;
    }

    /// <summary>
    /// Calls aefa, not the aeew step used by Clear, Assign and Construct.
    /// </summary>
    internal static unsafe void ResetRadioHolder(NativeLayouts.NativeShard* self)
    {
        aefa((NativeLayouts.NativeBlock16Slot54*)self);
    }

    /// <summary>
    /// Runs aeew on self, then aeez copies from _Right, which passes unchanged through
    /// PassRadioHolder.
    /// </summary>
    internal static unsafe NativeLayouts.NativeShard* AssignRadioHolder(NativeLayouts.NativeShard* self, NativeLayouts.NativeShard* _Right)
    {
        aeew((NativeLayouts.NativeBlock16Slot54*)self);
        aeez((NativeLayouts.NativeBlock16Slot54*)self, (NativeLayouts.NativeBlock16Slot54*)PassRadioHolder(_Right));
        return self;
    }

    /// <summary>
    /// Destroys the 16-byte block, and deletes it only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseRadioBlock(NativeLayouts.NativeWeakCursor* self, uint flags)
    {
        DestroyRadioBlock(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 16);
        }
        void* result = self;
        return result;
    }

    internal static unsafe NativeLayouts.NativeShard* ClearRadioHolder(NativeLayouts.NativeShard* self)
    {
        aeew((NativeLayouts.NativeBlock16Slot54*)self);
        return self;
    }

    internal static unsafe NativeLayouts.NativeShard* PassRadioHolder(NativeLayouts.NativeShard* _Arg)
    {
        NativeLayouts.NativeShard* result = _Arg;
        return result;
    }

    /// <summary>
    /// Reads the first 8 bytes of the Slot54 block as the radio-button pointer.
    /// </summary>
    internal static unsafe DesktopInterop.DRadioButton* GetRadioCore(NativeLayouts.NativeBlock16Slot54* self)
    {
        DesktopInterop.DRadioButton* result = (DesktopInterop.DRadioButton*)(*(long*)self);
        return result;
    }

    internal static unsafe void DestroyRadioBlock(NativeLayouts.NativeWeakCursor* self)
    {
        aefj((NativeLayouts.NativeBlock16Slot54*)self);
    }

    /// <summary>
    /// Hands _Other to aefi uncast, after aeew has run on self.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeLayouts.NativeShard* AssignRadioHolderTo(NativeLayouts.NativeShard* self, NativeLayouts.NativeShard* _Other)
    {
        aeew((NativeLayouts.NativeBlock16Slot54*)self);
        aefi((NativeLayouts.NativeBlock16Slot54*)self, _Other);
        return self;
    }

    internal static unsafe NativeLayouts.NativeWeakCursor* AssignRadioBlock(NativeLayouts.NativeWeakCursor* self, NativeLayouts.NativeShard* _Other)
    {
        aeew((NativeLayouts.NativeBlock16Slot54*)self);
        aefl((NativeLayouts.NativeBlock16Slot54*)self, (NativeLayouts.NativeBlock16Slot54*)_Other);
        return self;
    }

    /// <summary>
    /// Runs aeew, then aefn with the source block and the raw radio-button pointer.
    /// </summary>
    internal static unsafe NativeLayouts.NativeShard* ConstructRadioHolder(NativeLayouts.NativeShard* self, NativeLayouts.AnimViewSource* _Right, DesktopInterop.DRadioButton* _Px)
    {
        aeew((NativeLayouts.NativeBlock16Slot54*)self);
        aefn((NativeLayouts.NativeBlock16Slot54*)self, _Right, _Px);
        return self;
    }

    internal static unsafe void* PlaceNew(ulong size, void* _Where, m.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Returns true for every call without reading self, so callers never take an unsupported
    /// branch for this view.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsVisualEffectSupported(DesktopInterop.DVisualEffectViewXp* self)
    {
        bool result = true;
        return result;
    }

    /// <summary>
    /// Views the effect view as DBaseView and passes it to zsg.
    /// </summary>
    internal static unsafe void RefreshVisualEffectView(DesktopInterop.DVisualEffectViewXp* self)
    {
        zsg((DesktopInterop.DBaseView*)self);
    }

    /// <summary>
    /// Views the effect view as DBaseView and passes it, with the property, to zsy.
    /// </summary>
    internal static unsafe void ApplyVisualEffectProperty(DesktopInterop.DVisualEffectView* self, DesktopInterop.DProperty* property)
    {
        zsy((DesktopInterop.DBaseView*)self, property);
    }

    internal static unsafe void* PlaceNew(ulong size, void* _Where, aj.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Casts the view to the Xp layout and goes through afhu, which forwards to
    /// DesktopApplyVideoPreviewProperty.
    /// </summary>
    internal static unsafe void ApplyVideoPreviewProperty(DesktopInterop.DVideoPreview* self, DesktopInterop.DProperty* property)
    {
        afhu((DesktopInterop.DVideoPreviewXp*)self, property);
    }

    /// <summary>
    /// Casts the handle target to the WPF Image. A null target gives null, and a zeroed slot throws
    /// in the conversion.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.Image GetImage(HandleSlot3* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        System.Windows.Controls.Image result = (System.Windows.Controls.Image)handle.Target;
        return result;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.Image ReadImage(HandleSlot3* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        System.Windows.Controls.Image result = (System.Windows.Controls.Image)handle.Target;
        return result;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot; SetImageHandle can then fill it again.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeImageHandle(HandleSlot3* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocating setter, like SetComboHandle: it creates a new handle to t, so free any earlier
    /// handle in the slot first, because its value is overwritten.
    /// </summary>
    internal static unsafe HandleSlot3* SetImageHandle(HandleSlot3* self, System.Windows.Controls.Image t)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(t);
        *(long*)self = value.ToInt64();
        return self;
    }
}
