/*
 * Provides small helpers over raw native memory layouts: freeing guard blocks, allocating element
 * arrays under a count cap, reading and null-testing the pointer stored at offset zero of handle
 * and block structs, and moving and swapping such pointers. Managed video elements are held
 * through GCHandles stored in native slots: AllocateBriHandle fills a slot, GetElementFromBri and
 * ReadElementFromBri read its target, and FreeBriHandle releases the handle and zeroes the slot.
 * Property writers convert each value with ToPropertyValue and pass it to SetPropertyValue. Many
 * members are identity returns, reinterpreting casts, empty bodies or fixed constants.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1 {
/// <summary>
/// Reads the guard's first eight bytes as a block address and deletes that block with a size of 56
/// bytes only when the address is nonzero, so a guard whose slot was never filled releases nothing.
/// The slot is not zeroed afterwards.
/// </summary>
internal static unsafe void FreeGuardBlock(NativeLayouts.GuardOwner.Local2._Guard_type* guard)
{
    ulong block = (ulong)(*(long*)guard);
    if (block != 0ul)
    {
        @delete((void*)block, 56ul);
    }
}


/// <summary>
/// Returns the same address it receives; nothing is copied, so the caller keeps working on the
/// original object.
/// </summary>
internal static unsafe Switch.ResultOwner.Local26.ResultCopy26* IdentityBlv26(Switch.ResultOwner.Local26.ResultCopy26* _Val)
{
    return _Val;
}


/// <summary>
/// Passes the object to DestroyResultCopy26, which acts on its contents; the storage holding the
/// object is not freed here.
/// </summary>
internal static unsafe void ReleaseBlv26(Switch.ResultOwner.Local26.ResultCopy26* _Obj)
{
    DestroyResultCopy26(_Obj);
}


/// <summary>
/// Same steps as FreeGuardBlock, applied to the DmGuardOwner guard layout: a nonzero address in the
/// first eight bytes is deleted as a 56-byte block, and a zero address is skipped.
/// </summary>
internal static unsafe void FreeDmGuardBlock(NativeLayouts.DmGuardOwner.Local2._Guard_type* guard)
{
    ulong block = (ulong)(*(long*)guard);
    if (block != 0ul)
    {
        @delete((void*)block, 56ul);
    }
}


internal static unsafe AdapterOwnerL.Local2.AdapterMatchU* IdentityBlu2(AdapterOwnerL.Local2.AdapterMatchU* _Val)
{
    return _Val;
}


internal static unsafe IDXGIAdapter** IdentityAdapterPointer(IDXGIAdapter** _Arg)
{
    return _Arg;
}


/// <summary>
/// Dereferences the adapter slot once and compares the adapter pointer stored there with the match
/// object through MatchAdapterU, so _Arg1 must point at readable storage.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool BluEqualsAdapter(AdapterOwnerL.Local2.AdapterMatchU* _Obj, IDXGIAdapter** _Arg1)
{
    return MatchAdapterU(_Obj, *_Arg1);
}


internal static unsafe AdapterOwnerL.Local2.AdapterMatchU* IdentityBluArg(AdapterOwnerL.Local2.AdapterMatchU* _Arg)
{
    return _Arg;
}


internal static unsafe AdapterOwnerR.Local2.AdapterMatchG* IdentityBlg2(AdapterOwnerR.Local2.AdapterMatchG* _Val)
{
    return _Val;
}


/// <summary>
/// Same shape as BluEqualsAdapter for the G layout: reads the adapter pointer from the slot and
/// defers the comparison to MatchAdapterG.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool BlgEqualsAdapter(AdapterOwnerR.Local2.AdapterMatchG* _Obj, IDXGIAdapter** _Arg1)
{
    return MatchAdapterG(_Obj, *_Arg1);
}


internal static unsafe AdapterOwnerR.Local2.AdapterMatchG* IdentityBlgArg(AdapterOwnerR.Local2.AdapterMatchG* _Arg)
{
    return _Arg;
}


internal static unsafe AdapterOwnerS.Local2.AdapterMatchE* IdentityBle2(AdapterOwnerS.Local2.AdapterMatchE* _Val)
{
    return _Val;
}


/// <summary>
/// Same shape for the E layout: reads the adapter pointer from the slot and defers the comparison
/// to MatchAdapterE.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool BleEqualsAdapter(AdapterOwnerS.Local2.AdapterMatchE* _Obj, IDXGIAdapter** _Arg1)
{
    return MatchAdapterE(_Obj, *_Arg1);
}


internal static unsafe AdapterOwnerS.Local2.AdapterMatchE* IdentityBleArg(AdapterOwnerS.Local2.AdapterMatchE* _Arg)
{
    return _Arg;
}


/// <summary>
/// Exchanges the pointer values held in the two slots and leaves the pointed-to objects alone;
/// passing the same slot twice leaves it unchanged.
/// </summary>
internal static unsafe void SwapRendaPointers(Switch.Renda** _Left, Switch.Renda** _Right)
{
    Switch.Renda* temp = *_Left;
    *_Left = *_Right;
    *_Right = temp;
}


/// <summary>
/// Empty body; the allocator argument is ignored.
/// </summary>
internal static unsafe void NoOpBpj(NativeLayouts.EmptyAllocatorJ* allocator)
{
}


/// <summary>
/// Reads the preferences pointer stored in the slot's first eight bytes; the slot must be readable,
/// and a zero value comes back as a null pointer.
/// </summary>
internal static unsafe DesktopInterop.DPreferences* ReadDPreferences(NativeLayouts.NativeBlock16Slot53* slot)
{
    return *(DesktopInterop.DPreferences**)slot;
}


/// <summary>
/// Empty body; neither the cursor nor the offset is used.
/// </summary>
internal static unsafe void NoOpBkxOffset(NativeLayouts.OffsetCursor* cursor, long _Off)
{
}


/// <summary>
/// Returns a fixed cap whatever allocator is passed. The value is ulong.MaxValue / 16 rounded down,
/// the same bound AllocateComponentArray checks for 16-byte elements, and CastBmwToBot reinterprets
/// this allocator type as that component allocator.
/// </summary>
internal static unsafe ulong MaxBmwCount(NativeLayouts.EntryVectorAllocator* allocator)
{
    return 1152921504606846975ul;
}


/// <summary>
/// Reinterprets the address as the allocator type; no memory is read or changed.
/// </summary>
internal static unsafe NativeLayouts.EntryAllocator* CastBoyToBov(NativeLayouts.EntryAllocatorSource* source)
{
    return (NativeLayouts.EntryAllocator*)source;
}


/// <summary>
/// Turns an element count into a byte size at 8 bytes per element, then picks an allocation path by
/// size. The allocator argument is not read. The returned memory is uninitialized.
/// </summary>
internal static unsafe NativeLayouts.ResultEntry* AllocateBlxArray(NativeLayouts.EntryAllocator* allocator, ulong _Count)
{
    // The cap is ulong.MaxValue / 8, so _Count * 8 cannot wrap around. Without it, a count of 2^61
    // would multiply to exactly 2^64, wrap to 0 and produce a null result for a huge request.
    if (_Count > 2305843009213693951ul) { ThrowBadArrayLength(); }
    ulong _Bytes = _Count * 8ul;
    void* _Result;
    // A zero count returns null without calling any allocator, so callers must accept a null array
    // when the count is zero.
    if (_Bytes == 0ul) {
        _Result = (void*)0L;
    }
    else if (_Bytes >= 4096ul) {
        _Result = AllocateAligned(_Bytes);
    }
    else {
        _Result = @new(_Bytes);
    }
    return (NativeLayouts.ResultEntry*)_Result;
}


/// <summary>
/// Clears only the first eight bytes of the slot and returns the same pointer so the call can be
/// chained. ZeroBnb, ZeroBnc and ZeroBme do the same for their slot types.
/// </summary>
internal static unsafe PointerSlotX* ZeroBmx(PointerSlotX* slot)
{
    *(long*)slot = 0L;
    return slot;
}


internal static unsafe PointerSlotB* ZeroBnb(PointerSlotB* slot)
{
    *(long*)slot = 0L;
    return slot;
}


internal static unsafe PointerSlotC* ZeroBnc(PointerSlotC* slot)
{
    *(long*)slot = 0L;
    return slot;
}


internal static unsafe PointerSlotE* ZeroBme(PointerSlotE* slot)
{
    *(long*)slot = 0L;
    return slot;
}


/// <summary>
/// Empty body; the vector and both rectangles are ignored.
/// </summary>
internal static unsafe void NoOpAxuRects(NativeLayouts.TagRectVector* vector, tagRECT* rc0, tagRECT* rc1)
{
}


/// <summary>
/// Empty body; the source and both rectangles are ignored.
/// </summary>
internal static unsafe void NoOpAyqRects(NativeLayouts.AzuCastSource* source, DesktopInterop.DRect* rc0, DesktopInterop.DRect* rc1)
{
}


internal static unsafe NativeLayouts.AlertNode* IdentityPr(NativeLayouts.AlertNode* node)
{
    return node;
}


/// <summary>
/// Reinterprets both copies as Result and lets AssignResult do the work, so the layout must match
/// Result. It returns target so that calls can be chained.
/// </summary>
internal static unsafe Switch.ResultOwner.Local26.ResultCopy26* AssignBlv26(Switch.ResultOwner.Local26.ResultCopy26* target, Switch.ResultOwner.Local26.ResultCopy26* source)
{
    AssignResult((Obratia.Dib.Result*)target, (Obratia.Dib.Result*)source);
    return target;
}


/// <summary>
/// Same as AssignBlv26 for the 31 layout: both sides are reinterpreted as Result and handed to
/// AssignResult.
/// </summary>
internal static unsafe Switch.ResultOwner.Local31.ResultCopy31* AssignBlw31(Switch.ResultOwner.Local31.ResultCopy31* target, Switch.ResultOwner.Local31.ResultCopy31* source)
{
    AssignResult((Obratia.Dib.Result*)target, (Obratia.Dib.Result*)source);
    return target;
}


/// <summary>
/// Returns its argument unchanged. The Identity helpers that follow for entries, rectangles,
/// components, adapter match objects and Renda slots behave the same way.
/// </summary>
internal static unsafe NativeLayouts.ResultEntry* IdentityBlx2(NativeLayouts.ResultEntry* _Val)
{
    return _Val;
}


internal static unsafe DesktopInterop.DRect* IdentityDRect(DesktopInterop.DRect* _Arg)
{
    return _Arg;
}


internal static unsafe ComponentOwner.Local2.Component* IdentityComponent2(ComponentOwner.Local2.Component* _Val)
{
    return _Val;
}


internal static unsafe NativeLayouts.ResultEntry** IdentityBlxPointer(NativeLayouts.ResultEntry** _Arg)
{
    return _Arg;
}


internal static unsafe NativeLayouts.ResultEntry* IdentityBlxArg(NativeLayouts.ResultEntry* _Arg)
{
    return _Arg;
}


internal static unsafe tagRECT* IdentityTagRect(tagRECT* _Arg)
{
    return _Arg;
}


internal static unsafe tagRECT* IdentityTagRectValue(tagRECT* _Val)
{
    return _Val;
}


internal static unsafe Switch.ResultOwner.Local31.ResultCopy31* IdentityBlw31(Switch.ResultOwner.Local31.ResultCopy31* _Arg)
{
    return _Arg;
}


internal static unsafe Switch.ResultOwner.Local26.ResultCopy26* IdentityBlv26Arg(Switch.ResultOwner.Local26.ResultCopy26* _Arg)
{
    return _Arg;
}


internal static unsafe AdapterOwnerL.Local2.AdapterMatchU* IdentityBluValue(AdapterOwnerL.Local2.AdapterMatchU* _Arg)
{
    return _Arg;
}


internal static unsafe AdapterOwnerR.Local2.AdapterMatchG* IdentityBlgValue(AdapterOwnerR.Local2.AdapterMatchG* _Arg)
{
    return _Arg;
}


internal static unsafe AdapterOwnerS.Local2.AdapterMatchE* IdentityBleValue(AdapterOwnerS.Local2.AdapterMatchE* _Arg)
{
    return _Arg;
}


internal static unsafe Switch.Renda** IdentityRendaPointer(Switch.Renda** _Arg)
{
    return _Arg;
}


internal static unsafe void NoOpBpk(NativeLayouts.EmptyAllocatorK* allocator)
{
}


/// <summary>
/// Same constant as MaxBmwCount and the same bound AllocateComponentArray enforces; the allocator
/// argument is ignored.
/// </summary>
internal static unsafe ulong MaxBotCount(NativeLayouts.ComponentAllocator* allocator)
{
    return 1152921504606846975ul;
}


/// <summary>
/// Reinterprets the entry vector allocator as the component allocator, which is why MaxBmwCount and
/// MaxBotCount return the same cap.
/// </summary>
internal static unsafe NativeLayouts.ComponentAllocator* CastBmwToBot(NativeLayouts.EntryVectorAllocator* allocator)
{
    return (NativeLayouts.ComponentAllocator*)allocator;
}


internal static unsafe ComponentOwner.Local2.Component* AllocateComponentArray(NativeLayouts.ComponentAllocator* allocator, ulong _Count)
{
    if (_Count > 1152921504606846975ul) { ThrowBadArrayLength(); }
    ulong _Bytes = _Count * 16ul;
    void* _Result;
    if (_Bytes == 0ul) {
        _Result = (void*)0L;
    }
    else if (_Bytes >= 4096ul) {
        _Result = AllocateAligned(_Bytes);
    }
    else {
        _Result = @new(_Bytes);
    }
    return (ComponentOwner.Local2.Component*)_Result;
}


/// <summary>
/// Differs from AssignBlw31 only in delegating to CopyResult rather than AssignResult; target is
/// returned for chaining.
/// </summary>
[System.Runtime.CompilerServices.SpecialName()]
internal static unsafe Switch.ResultOwner.Local31.ResultCopy31* CopyBlw31Result(Switch.ResultOwner.Local31.ResultCopy31* target, Switch.ResultOwner.Local31.ResultCopy31* source)
{
    CopyResult((Obratia.Dib.Result*)target, (Obratia.Dib.Result*)source);
    return target;
}


/// <summary>
/// The 26 counterpart of CopyBlw31Result: reinterprets both sides as Result and calls CopyResult.
/// </summary>
[System.Runtime.CompilerServices.SpecialName()]
internal static unsafe Switch.ResultOwner.Local26.ResultCopy26* CopyBlv26Result(Switch.ResultOwner.Local26.ResultCopy26* target, Switch.ResultOwner.Local26.ResultCopy26* source)
{
    CopyResult((Obratia.Dib.Result*)target, (Obratia.Dib.Result*)source);
    return target;
}


internal static unsafe DesktopInterop.DRect* IdentityDRectValue(DesktopInterop.DRect* _Arg)
{
    return _Arg;
}


internal static unsafe ComponentOwner.Local2.Component* IdentityComponentValue(ComponentOwner.Local2.Component* _Arg)
{
    return _Arg;
}


/// <summary>
/// Reinterprets the address as the component allocator type; no memory is read or changed.
/// </summary>
internal static unsafe NativeLayouts.ComponentAllocator* CastBouToBot(NativeLayouts.ComponentAllocatorSource* source)
{
    return (NativeLayouts.ComponentAllocator*)source;
}


/// <summary>
/// Placement form: allocates nothing, ignores size and tag, and returns the given storage for the
/// caller to construct into.
/// </summary>
internal static unsafe void* PlaceNew(ulong size, void* _Where, ClrSupport.__clr_placement_new_t tag) {
    return _Where;
}


/// <summary>
/// Defined as the negation of EqualDRect, so for the same pair this and EqualDRect always give
/// opposite answers.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool NotEqualDRect(DesktopInterop.DRect* lhs, DesktopInterop.DRect* rhs)
{
    return !EqualDRect(lhs, rhs);
}


/// <summary>
/// Swaps the operands of LessDRect: GreaterDRect(a, b) is true exactly when LessDRect(b, a) is.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool GreaterDRect(DesktopInterop.DRect* lhs, DesktopInterop.DRect* rhs)
{
    return LessDRect(rhs, lhs);
}


/// <summary>
/// True exactly when LessDRect(lhs, rhs) is false, so pairs that compare equal count as
/// greater-or-equal.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool GreaterOrEqualDRect(DesktopInterop.DRect* lhs, DesktopInterop.DRect* rhs)
{
    return !LessDRect(lhs, rhs);
}


/// <summary>
/// The view argument is ignored; the result comes from GetFonts alone.
/// </summary>
internal static unsafe NativeLayouts.ElementRef* GetFontsFromVideoViewXp(VideoViewXp* view)
{
    return GetFonts();
}


/// <summary>
/// The three property releasers reinterpret their storage as kx and share ReleaseProperty, so each
/// storage type must begin with that layout.
/// </summary>
internal static unsafe void ReleaseKyProperty(DesktopInterop.SizeStorage* property)
{
    ReleaseProperty((DesktopInterop.kx*)property);
}


internal static unsafe void ReleaseKzProperty(DesktopInterop.FlagStorage* property)
{
    ReleaseProperty((DesktopInterop.kx*)property);
}


internal static unsafe void ReleaseLbProperty(DesktopInterop.ValueStorage* property)
{
    ReleaseProperty((DesktopInterop.kx*)property);
}


/// <summary>
/// Releases through the shared-pointer base by reinterpreting the holder; ReleaseBrbBase does the
/// same for the B holder.
/// </summary>
internal static unsafe void ReleaseBrcBase(HolderOwnerK.Local2.ReleaseHolderC* holder)
{
    ReleaseSharedPointer((NativeLayouts.SharedPointerBase*)holder);
}


internal static unsafe void ReleaseBrbBase(HolderOwnerV.Local2.ReleaseHolderB* holder)
{
    ReleaseSharedPointer((NativeLayouts.SharedPointerBase*)holder);
}


/// <summary>
/// Writes the vector's address into the slot's first eight bytes, replacing what was there, and
/// returns the slot.
/// </summary>
internal static unsafe PointerOwnerO.Local2.OutlinePointerSlot* StoreBrePointer(PointerOwnerO.Local2.OutlinePointerSlot* slot, NativeLayouts.OutlineVector* vector)
{
    *(NativeLayouts.OutlineVector**)slot = vector;
    return slot;
}


/// <summary>
/// Returns the address of the larger value. On a tie, or when either value is NaN, the comparison
/// is false and _Left is returned; for example, 3.0 and 3.0 yield _Left.
/// </summary>
internal static unsafe double* MaxDoublePointer(double* _Left, double* _Right)
{
    return *_Left < *_Right ? _Right : _Left;
}


/// <summary>
/// Returns the address of the smaller value and prefers _Left on a tie or NaN, the same tie rule
/// MaxDoublePointer uses. For example, 2.0 and 5.0 yield _Right only if _Right holds 2.0.
/// </summary>
internal static unsafe double* MinDoublePointer(double* _Left, double* _Right)
{
    return *_Right < *_Left ? _Right : _Left;
}


/// <summary>
/// Reads the view pointer from the handle's first eight bytes; the handle is not checked for zero
/// here.
/// </summary>
internal static unsafe VideoView* GetVideoViewFromBqs(NativeLayouts.VideoViewHandle* handle)
{
    return *(VideoView**)handle;
}


/// <summary>
/// Tests the handle's first eight bytes against zero; the second parameter is ignored. The other
/// IsNonNull and IsNull helpers follow the same rule.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsNonNullMv(NativeLayouts.ImageHandle* _Left, void* unused)
{
    return *(long*)_Left != 0L;
}


internal static unsafe DesktopInterop.DImage* GetImageFromMv(NativeLayouts.ImageHandle* handle)
{
    return *(DesktopInterop.DImage**)handle;
}


internal static unsafe Switch.VideoSurface* GetSurfaceFromBrg(NativeLayouts.SurfaceHandle* handle)
{
    return *(Switch.VideoSurface**)handle;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsNonNullBqs(NativeLayouts.VideoViewHandle* _Left, void* unused)
{
    return *(long*)_Left != 0L;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsNonNullBrh(NativeLayouts.DocumentModelHandle* _Left, void* unused)
{
    return *(long*)_Left != 0L;
}


internal static unsafe SDocumentModel* GetDocumentModelFromBrh(NativeLayouts.DocumentModelHandle* handle)
{
    return *(SDocumentModel**)handle;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsBriElementNull(VideoElementRoot* obj)
{
    // Goes through the GCHandle rather than the raw slot, so it reports whether the referenced
    // element is null. The slot must hold a handle that is still allocated.
    return null == (object)GetElementFromBri(obj);
}


/// <summary>
/// Two positions are equal exactly when their first eight bytes, the stored addresses, are equal;
/// nothing they point at is compared.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool EqualIq(NativeLayouts.IteratorElement* _Left, NativeLayouts.IteratorElement* _Right)
{
    return *(long*)_Left == *(long*)_Right;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsNullMv(NativeLayouts.ImageHandle* _Left, void* unused)
{
    return *(long*)_Left == 0L;
}


internal static unsafe DesktopInterop.DAppResources* GetAppResourcesFromAqc(NativeLayouts.AppResourcesHandle* handle)
{
    return *(DesktopInterop.DAppResources**)handle;
}


internal static unsafe DesktopInterop.DImageSet* GetImageSetFromBrk(NativeLayouts.StringHandle* handle)
{
    return *(DesktopInterop.DImageSet**)handle;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsNullBrh(NativeLayouts.DocumentModelHandle* _Left, void* unused)
{
    return *(long*)_Left == 0L;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsNullAzy(NativeLayouts.DisplayMetricsHandle* _Left, void* unused)
{
    return *(long*)_Left == 0L;
}


internal static unsafe DisplayMetrics* GetDisplayMetricsFromAzy(NativeLayouts.DisplayMetricsHandle* handle)
{
    return *(DisplayMetrics**)handle;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsNullBaa(NativeLayouts.SafeAreasHandle* _Left, void* unused)
{
    return *(long*)_Left == 0L;
}


internal static unsafe SafeAreas* GetSafeAreasFromBaa(NativeLayouts.SafeAreasHandle* handle)
{
    return *(SafeAreas**)handle;
}


internal static unsafe AltSafeAreas* GetAltSafeAreasFromAzz(NativeLayouts.AzzPointer* handle)
{
    return *(AltSafeAreas**)handle;
}


/// <summary>
/// Compares only the stored addresses; the inverse of EqualBqu.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool NotEqualBqu(NativeLayouts.StreamCursor* cursor, NativeLayouts.StreamCursor* _Right)
{
    return *(long*)cursor != *(long*)_Right;
}


/// <summary>
/// Advances the stored address by 16 bytes, one element of the stream storage. For example, a
/// stored value of 4096 becomes 4112.
/// </summary>
internal static unsafe NativeLayouts.StreamIterator* AdvanceBrl(NativeLayouts.StreamIterator* iterator)
{
    *(long*)iterator += 16L;
    return iterator;
}


/// <summary>
/// Reads the element pointer the iterator currently holds.
/// </summary>
internal static unsafe NativeLayouts.StreamStorage* GetBrjFromBrl(NativeLayouts.StreamIterator* iterator)
{
    return *(NativeLayouts.StreamStorage**)iterator;
}


/// <summary>
/// Rebuilds the GCHandle from the slot's eight bytes and returns its target cast to VideoElement. A
/// target of another type makes the cast throw, and a null target comes back as null.
/// </summary>
[System.Security.SecuritySafeCritical()]
internal static unsafe Switch.VideoElement GetElementFromBri(VideoElementRoot* root)
{
    IntPtr handlePointer = new IntPtr(*(long*)root);
    GCHandle _Gh = (GCHandle)handlePointer;
    return (Switch.VideoElement)_Gh.Target;
}


/// <summary>
/// Performs the same steps as GetElementFromBri and returns the same element for the same slot.
/// </summary>
[System.Security.SecuritySafeCritical()]
internal static unsafe Switch.VideoElement ReadElementFromBri(VideoElementRoot* root)
{
    IntPtr handlePointer = new IntPtr(*(long*)root);
    GCHandle _Gh = (GCHandle)handlePointer;
    return (Switch.VideoElement)_Gh.Target;
}


/// <summary>
/// Frees the handle, then zeroes the slot so that it no longer refers to the freed handle.
/// </summary>
[System.Diagnostics.DebuggerStepThrough()]
[System.Security.SecurityCritical()]
internal static unsafe void FreeBriHandle(VideoElementRoot* root)
{
    IntPtr handlePointer = new IntPtr(*(long*)root);
    GCHandle _Gh = (GCHandle)handlePointer;
    _Gh.Free();
    *(long*)root = 0L;
}


/// <summary>
/// Allocates a normal GCHandle, which keeps t reachable until FreeBriHandle frees it, and writes
/// the handle over the slot's previous contents. Returns root for chaining.
/// </summary>
internal static unsafe VideoElementRoot* AllocateBriHandle(VideoElementRoot* root, Switch.VideoElement t)
{
    IntPtr _Gh = (IntPtr)GCHandle.Alloc((object)t);
    *(void**)root = _Gh.ToPointer();
    return root;
}


/// <summary>
/// Reads the first outline pointer stored at offset zero of the vector.
/// </summary>
internal static unsafe SafeAreaOutline* GetOutlineFromBre(NativeLayouts.OutlineVector* vector)
{
    return *(SafeAreaOutline**)vector;
}


/// <summary>
/// Forwards the vector and the new value to AssignOutline.
/// </summary>
internal static unsafe void SetOutlineOnBre(NativeLayouts.OutlineVector* vector, SafeAreaOutline* value)
{
    AssignOutline(vector, value);
}


/// <summary>
/// Forwards the vector to ClearOutlineVector.
/// </summary>
internal static unsafe void ClearBreOutline(NativeLayouts.OutlineVector* vector)
{
    ClearOutlineVector(vector);
}


/// <summary>
/// Reinterprets the block as a shared-pointer base and releases it; the block's own memory stays
/// allocated (see ReleaseBqtStorage).
/// </summary>
internal static unsafe void ReleaseBqtBase(NativeLayouts.ReleasableBlock* block)
{
    ReleaseSharedPointer((NativeLayouts.SharedPointerBase*)block);
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasBqsValue(NativeLayouts.VideoViewHandle* handle)
{
    return *(long*)handle != 0L;
}


/// <summary>
/// Reads the rectangle pointer stored at offset zero of the source.
/// </summary>
internal static unsafe DesktopInterop.DRect* GetRectFromAyq(NativeLayouts.AzuCastSource* source)
{
    return *(DesktopInterop.DRect**)source;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasBrgValue(NativeLayouts.SurfaceHandle* handle)
{
    return *(long*)handle != 0L;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasBrhValue(NativeLayouts.DocumentModelHandle* handle)
{
    return *(long*)handle != 0L;
}


/// <summary>
/// Moves ownership of a surface from other to target. If target already holds a surface, that
/// surface is released first. For example, if target holds A and other holds B, A is released,
/// target ends with B and other is zeroed, so only one slot owns B.
/// </summary>
internal static unsafe GraphicsSurfaceSlot* MoveAssignAzq(GraphicsSurfaceSlot* target, GraphicsSurfaceSlot* other)
{
    // Self-move guard: without it, moving a slot onto itself would release its surface and then
    // copy the now-released value back and zero it.
    if (target != other)
    {
        ulong current = (ulong)(*(long*)target);
        if (current != 0ul)
        {
            ReleaseGraphicsSurface(target);
        }
        *(long*)target = *(long*)other;
        *(long*)other = 0L;
    }
    return target;
}


/// <summary>
/// Reinterprets the base as block layout 67 and releases it through ReleaseBlock67.
/// </summary>
internal static unsafe void ReleaseBrmBase(NativeLayouts.ReleasableBase* block)
{
    ReleaseBlock67((NativeLayouts.NativeBlock16Slot67*)block);
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasBrkValue(NativeLayouts.StringHandle* handle)
{
    return *(long*)handle != 0L;
}


internal static unsafe NativeLayouts.StreamStorage* GetBrjFromBro(NativeLayouts.StreamVector* vector)
{
    return *(NativeLayouts.StreamStorage**)vector;
}


/// <summary>
/// Copies the vector's first eight bytes into the iterator, so the iterator starts at the element
/// pointer stored there.
/// </summary>
internal static unsafe NativeLayouts.StreamIterator* CopyBroToBrl(NativeLayouts.StreamVector* vector, NativeLayouts.StreamIterator* iterator)
{
    *(long*)iterator = *(long*)vector;
    return iterator;
}


/// <summary>
/// Forwards the vector and the new storage pointer to AssignStreamStorage.
/// </summary>
internal static unsafe void SetBroPointer(NativeLayouts.StreamVector* vector, NativeLayouts.StreamStorage* value)
{
    AssignStreamStorage(vector, value);
}


/// <summary>
/// Forwards the vector to ClearStreamVector.
/// </summary>
internal static unsafe void ResetBro(NativeLayouts.StreamVector* vector)
{
    ClearStreamVector(vector);
}


/// <summary>
/// Releases the storage's contents as block layout 24; its memory is not freed.
/// </summary>
internal static unsafe void ReleaseBrjBase(NativeLayouts.StreamStorage* storage)
{
    ReleaseBlock24((NativeLayouts.NativeBlock16Slot24*)storage);
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasMvValue(NativeLayouts.ImageHandle* handle)
{
    return *(long*)handle != 0L;
}


/// <summary>
/// Returns the constant false whatever property is passed; the other IsKy and IsKz flags do the
/// same.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsKyFlagA(DesktopInterop.SizeStorage* property)
{
    return false;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsKyFlagB(DesktopInterop.SizeStorage* property)
{
    return false;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsKyFlagC(DesktopInterop.SizeStorage* property)
{
    return false;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsKzFlagA(DesktopInterop.FlagStorage* property)
{
    return false;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsKzFlagB(DesktopInterop.FlagStorage* property)
{
    return false;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsKzFlagC(DesktopInterop.FlagStorage* property)
{
    return false;
}


/// <summary>
/// Each SetLb writer converts its value with the ToPropertyValue overload that matches the argument
/// type, then returns SetPropertyValue's result. Struct values are dereferenced first, so the value
/// pointer must be valid.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool SetLbThickness(DesktopInterop.ValueStorage* property, DesktopInterop.DThickness* value)
{
    return SetPropertyValue(property, ToPropertyValue(*value));
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool SetLbSize(DesktopInterop.ValueStorage* property, DesktopInterop.DSize* value)
{
    return SetPropertyValue(property, ToPropertyValue(*value));
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool SetLbRect(DesktopInterop.ValueStorage* property, DesktopInterop.DRect* value)
{
    return SetPropertyValue(property, ToPropertyValue(*value));
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool SetLbDouble(DesktopInterop.ValueStorage* property, double value)
{
    return SetPropertyValue(property, ToPropertyValue(value));
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool SetLbBool(DesktopInterop.ValueStorage* property, [MarshalAs(UnmanagedType.U1)] bool value)
{
    return SetPropertyValue(property, ToPropertyValue(value));
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool SetLbLong(DesktopInterop.ValueStorage* property, long value)
{
    return SetPropertyValue(property, ToPropertyValue(value));
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool SetLbUInt(DesktopInterop.ValueStorage* property, uint value)
{
    return SetPropertyValue(property, ToPropertyValue(value));
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool SetLbInt(DesktopInterop.ValueStorage* property, int value)
{
    return SetPropertyValue(property, ToPropertyValue(value));
}


/// <summary>
/// Constant false regardless of the property; the same holds for IsLbFlagB and IsLbFlagC.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsLbFlagA(DesktopInterop.ValueStorage* property)
{
    return false;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsLbFlagB(DesktopInterop.ValueStorage* property)
{
    return false;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsLbFlagC(DesktopInterop.ValueStorage* property)
{
    return false;
}


/// <summary>
/// Always releases the shared pointer's contents, then frees the 16-byte block only when bit 0 of
/// flags is set.
/// </summary>
internal static unsafe void* ReleaseBqtStorage(NativeLayouts.ReleasableBlock* block, uint flags)
{
    ReleaseSharedPointer((NativeLayouts.SharedPointerBase*)block);
    // For example, flags 1 releases the contents and deletes the block, while flags 0 or 2 release
    // only the contents. The returned address is the same either way, even after a delete.
    if ((flags & 1u) != 0u)
    {
        @delete((void*)block, 16ul);
    }
    return (void*)block;
}


/// <summary>
/// Stores the element pointer in the iterator; the container argument is not used.
/// </summary>
internal static unsafe NativeLayouts.StreamIterator* InitBrlFromBrj(NativeLayouts.StreamIterator* iterator, NativeLayouts.StreamStorage* _Pnode, NativeLayouts._Container_base0* container)
{
    *(NativeLayouts.StreamStorage**)iterator = _Pnode;
    return iterator;
}


internal static unsafe HolderOwnerK.Local2.ReleaseHolderC* IdentityBrc(HolderOwnerK.Local2.ReleaseHolderC* _Arg)
{
    return _Arg;
}


internal static unsafe HolderOwnerV.Local2.ReleaseHolderB* IdentityBrb(HolderOwnerV.Local2.ReleaseHolderB* _Arg)
{
    return _Arg;
}


internal static unsafe SafeAreaOutline* IdentityOutline(SafeAreaOutline* _Ptr)
{
    return _Ptr;
}


/// <summary>
/// Empty body; the outline range and the allocator are ignored.
/// </summary>
internal static unsafe void NoOpOutlineRange(SafeAreaOutline* _First, SafeAreaOutline* _Last, NativeLayouts.OutlineAllocator* _Al)
{
}


internal static unsafe SafeAreaOutline* IdentityOutlineArg(SafeAreaOutline* _Arg)
{
    return _Arg;
}


internal static unsafe NativeLayouts.VideoViewHandle* IdentityBqs(NativeLayouts.VideoViewHandle* _Arg)
{
    return _Arg;
}


internal static unsafe DesktopInterop.DRect* IdentityRectPtr(DesktopInterop.DRect* _Ptr)
{
    return _Ptr;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsNonNullBrg(NativeLayouts.SurfaceHandle* _Left, void* unused)
{
    return *(long*)_Left != 0L;
}


internal static unsafe GraphicsSurfaceSlot* IdentityAzq(GraphicsSurfaceSlot* _Val)
{
    return _Val;
}


internal static unsafe NativeLayouts.StreamStorage* IdentityBrj(NativeLayouts.StreamStorage* _Ptr)
{
    return _Ptr;
}


internal static unsafe NativeLayouts.StreamPair* IdentityBrt(NativeLayouts.StreamPair* _Val)
{
    return _Val;
}


internal static unsafe NativeLayouts.StreamStorage* IdentityBrjArg(NativeLayouts.StreamStorage* _Ptr)
{
    return _Ptr;
}


/// <summary>
/// The allocator is ignored: the element's contents are released as block layout 24, and its
/// storage is not freed.
/// </summary>
internal static unsafe void ReleaseBrvPointer(NativeLayouts.StreamAllocator* allocator, NativeLayouts.StreamStorage* _Ptr)
{
    ReleaseBlock24((NativeLayouts.NativeBlock16Slot24*)_Ptr);
}


internal static unsafe NativeLayouts.StreamStorage* IdentityBrjValue(NativeLayouts.StreamStorage* _Arg)
{
    return _Arg;
}


internal static unsafe NativeLayouts.ImageHandle* IdentityMv(NativeLayouts.ImageHandle* _Arg)
{
    return _Arg;
}


/// <summary>
/// Returns 0 for any size; ZeroDRect and ZeroDouble do the same for their types.
/// </summary>
internal static int ZeroDSize(DesktopInterop.DSize value)
{
    return 0;
}


/// <summary>
/// Constant false with no inputs. IsUnsupportedB through IsUnsupportedI return the same value.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static bool IsUnsupportedA()
{
    return false;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static bool IsUnsupportedB()
{
    return false;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static bool IsUnsupportedC()
{
    return false;
}


internal static int ZeroDRect(DesktopInterop.DRect value)
{
    return 0;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static bool IsUnsupportedD()
{
    return false;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static bool IsUnsupportedE()
{
    return false;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static bool IsUnsupportedF()
{
    return false;
}


internal static int ZeroDouble(double value)
{
    return 0;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static bool IsUnsupportedG()
{
    return false;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static bool IsUnsupportedH()
{
    return false;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static bool IsUnsupportedI()
{
    return false;
}


/// <summary>
/// Each of these block readers returns the object pointer stored in the block's first eight bytes,
/// following the handle readers' convention.
/// </summary>
internal static unsafe AltSafeAreas* GetAltSafeAreasFromBgf(NativeLayouts.NativeBlock16Slot19* block)
{
    return *(AltSafeAreas**)block;
}


internal static unsafe SafeAreas* GetSafeAreasFromBfb(NativeLayouts.NativeBlock16Slot102* block)
{
    return *(SafeAreas**)block;
}


internal static unsafe DisplayMetrics* GetDisplayMetricsFromBfc(NativeLayouts.NativeBlock16Slot95* block)
{
    return *(DisplayMetrics**)block;
}


internal static unsafe SDocumentModel* GetDocumentModelFromBrx(NativeLayouts.NativeBlock16Slot100* block)
{
    return *(SDocumentModel**)block;
}


internal static unsafe Switch.VideoSurface* GetSurfaceFromBry(NativeLayouts.SurfaceBlock* block)
{
    return *(Switch.VideoSurface**)block;
}


internal static unsafe VideoView* GetVideoViewFromBrp(NativeLayouts.SharedPointerBase* pointer)
{
    return *(VideoView**)pointer;
}


internal static unsafe DesktopInterop.DAppResources* GetAppResourcesFromAqk(NativeLayouts.NativeBlock16Slot22* block)
{
    return *(DesktopInterop.DAppResources**)block;
}


/// <summary>
/// Cursor positions are equal exactly when their stored addresses are equal.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool EqualBqu(NativeLayouts.StreamCursor* cursor, NativeLayouts.StreamCursor* _Right)
{
    return *(long*)cursor == *(long*)_Right;
}


/// <summary>
/// Advances the stored address by 16 bytes, the same element step AdvanceBrl uses.
/// </summary>
internal static unsafe NativeLayouts.StreamCursor* AdvanceBqu(NativeLayouts.StreamCursor* cursor)
{
    *(long*)cursor += 16L;
    return cursor;
}


/// <summary>
/// Stores the element pointer in the cursor; the vector argument is not used.
/// </summary>
internal static unsafe NativeLayouts.StreamCursor* InitBquFromBrj(NativeLayouts.StreamCursor* cursor, NativeLayouts.StreamStorage* _Parg, NativeLayouts._Container_base0* _Pvector)
{
    *(NativeLayouts.StreamStorage**)cursor = _Parg;
    return cursor;
}


internal static unsafe DesktopInterop.DImage* GetImageFromOv(NativeLayouts.NativeBlock16Slot43* block)
{
    return *(DesktopInterop.DImage**)block;
}


/// <summary>
/// Reinterprets the outline vector as its allocator; no memory is read or changed.
/// </summary>
internal static unsafe NativeLayouts.OutlineAllocator* CastBreToBrq2(NativeLayouts.OutlineVector* vector)
{
    return (NativeLayouts.OutlineAllocator*)vector;
}


internal static unsafe DesktopInterop.DImageSet* GetImageSetFromBrz(NativeLayouts.NativeBlock16Slot44* block)
{
    return *(DesktopInterop.DImageSet**)block;
}


internal static unsafe NativeLayouts.StreamAllocator* CastBroToBrv2(NativeLayouts.StreamVector* vector)
{
    return (NativeLayouts.StreamAllocator*)vector;
}


internal static unsafe void NoOpBroRange(NativeLayouts.StreamVector* vector, NativeLayouts.StreamStorage* first, NativeLayouts.StreamStorage* last)
{
}


/// <summary>
/// Reinterprets both image handles as block layout 43 and delegates the copy to CopyBlock43.
/// </summary>
internal static unsafe void CopyMv(NativeLayouts.ImageHandle* target, NativeLayouts.ImageHandle* _Other)
{
    CopyBlock43((NativeLayouts.NativeBlock16Slot43*)target, (NativeLayouts.NativeBlock16Slot43*)_Other);
}


/// <summary>
/// Follows the same steps as ReleaseBqtStorage but releases through ReleaseBlock24: contents are
/// always released, and the 16 bytes are deleted only when bit 0 of flags is set.
/// </summary>
internal static unsafe void* ReleaseBrjStorage(NativeLayouts.StreamStorage* storage, uint flags)
{
    ReleaseBlock24((NativeLayouts.NativeBlock16Slot24*)storage);
    if ((flags & 1u) != 0u)
    {
        @delete((void*)storage, 16ul);
    }
    return (void*)storage;
}


/// <summary>
/// Always reports the holder as valid; the argument is not inspected. IsBrbValid does the same.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsBrcValid(HolderOwnerK.Local2.ReleaseHolderC* _Arg)
{
    return true;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsBrbValid(HolderOwnerV.Local2.ReleaseHolderB* _Arg)
{
    return true;
}


internal static unsafe SafeAreaOutline* IdentityOutlineValue(SafeAreaOutline* _Arg)
{
    return _Arg;
}


internal static unsafe NativeLayouts.StreamStorage* IdentityBrjPtr(NativeLayouts.StreamStorage* _Arg)
{
    return _Arg;
}


internal static unsafe NativeLayouts.OutlineAllocator* CastBrrToBrq2(NativeLayouts.OutlineAllocatorSource* source)
{
    return (NativeLayouts.OutlineAllocator*)source;
}


internal static unsafe NativeLayouts.StreamAllocator* CastBrwToBrv2(NativeLayouts.StreamAllocatorSource* source)
{
    return (NativeLayouts.StreamAllocator*)source;
}


internal static unsafe void NoOpBquRange(NativeLayouts.StreamCursor* cursor, NativeLayouts.StreamCursor* _Right)
{
}


internal static unsafe NativeLayouts.OutlineAllocator* IdentityBrq(NativeLayouts.OutlineAllocator* allocator)
{
    return allocator;
}


internal static unsafe NativeLayouts.StreamAllocator* IdentityBrv(NativeLayouts.StreamAllocator* allocator)
{
    return allocator;
}


/// <summary>
/// Dereferences the count and forwards to the brq overload of AllocateBrqArray, so _Count must
/// point at a readable value.
/// </summary>
internal static unsafe SafeAreaOutline* AllocateOutlineArray(NativeLayouts.OutlineAllocator* _Al, ulong* _Count)
{
    return AllocateBrqArray((brq*)_Al, *_Count);
}


internal static unsafe SafeAreaOutline* IdentityOutlinePtr(SafeAreaOutline* _Ptr)
{
    return _Ptr;
}


/// <summary>
/// Reads the outline pointer the iterator slot holds.
/// </summary>
internal static unsafe SafeAreaOutline* GetOutlineAt(SafeAreaOutline** _It)
{
    return *_It;
}


/// <summary>
/// Calls the (brv*, ulong) overload of AllocateBrjArray, not itself, because the pointer cast and
/// the dereferenced count select a different signature.
/// </summary>
internal static unsafe NativeLayouts.StreamStorage* AllocateBrjArray(NativeLayouts.StreamAllocator* _Al, ulong* _Count)
{
    return AllocateBrjArray((brv*)_Al, *_Count);
}


internal static unsafe NativeLayouts.StreamStorage* GetBrjAt(NativeLayouts.StreamStorage** _It)
{
    return *_It;
}


internal static unsafe HolderOwnerV.Local2.ReleaseHolderB* IdentityBrbPtr(HolderOwnerV.Local2.ReleaseHolderB* _Val)
{
    return _Val;
}


/// <summary>
/// Forwards to ReleaseBrbBase, which releases through the shared-pointer base.
/// </summary>
internal static unsafe void ReleaseBrb(HolderOwnerV.Local2.ReleaseHolderB* _Obj)
{
    ReleaseBrbBase(_Obj);
}


internal static unsafe HolderOwnerV.Local2.ReleaseHolderB* IdentityBrbArg(HolderOwnerV.Local2.ReleaseHolderB* _Arg)
{
    return _Arg;
}


internal static unsafe HolderOwnerK.Local2.ReleaseHolderC* IdentityBrcPtr(HolderOwnerK.Local2.ReleaseHolderC* _Val)
{
    return _Val;
}


/// <summary>
/// Forwards to ReleaseBrcBase.
/// </summary>
internal static unsafe void ReleaseBrc(HolderOwnerK.Local2.ReleaseHolderC* _Obj)
{
    ReleaseBrcBase(_Obj);
}


internal static unsafe HolderOwnerK.Local2.ReleaseHolderC* IdentityBrcArg(HolderOwnerK.Local2.ReleaseHolderC* _Arg)
{
    return _Arg;
}


/// <summary>
/// Exchanges the image pointers held in the two slots; the images are untouched.
/// </summary>
internal static unsafe void SwapDImagePointers(DesktopInterop.DImage** _Left, DesktopInterop.DImage** _Right)
{
    DesktopInterop.DImage* temp = *_Left;
    *_Left = *_Right;
    *_Right = temp;
}


/// <summary>
/// Empty body; the vector and the range are ignored.
/// </summary>
internal static unsafe void NoOpBreRange(NativeLayouts.OutlineVector* vector, SafeAreaOutline* first, SafeAreaOutline* last)
{
}


/// <summary>
/// Fixed cap returned whatever vector is passed.
/// </summary>
internal static unsafe ulong MaxBreCount(NativeLayouts.OutlineVector* vector)
{
    return 461168601842738790ul;
}


/// <summary>
/// Returns ulong.MaxValue / 16 rounded down, consistent with the 16-byte element step used by
/// AdvanceBrl and AdvanceBqu.
/// </summary>
internal static unsafe ulong MaxBroCount(NativeLayouts.StreamVector* vector)
{
    return 1152921504606846975ul;
}


/// <summary>
/// Reinterprets both storages as block layout 24 and delegates the copy to CopyBlock24.
/// </summary>
internal static unsafe void CopyBrjValue(NativeLayouts.StreamStorage* target, NativeLayouts.StreamStorage* _Other)
{
    CopyBlock24((NativeLayouts.NativeBlock16Slot24*)target, (NativeLayouts.NativeBlock16Slot24*)_Other);
}


internal static unsafe SafeAreaOutline* IdentityOutlineRef(SafeAreaOutline* _Val)
{
    return _Val;
}


/// <summary>
/// Reads the outline pointer stored in the slot.
/// </summary>
internal static unsafe SafeAreaOutline* ReadOutlinePointer(SafeAreaOutline** _Val)
{
    return *_Val;
}


internal static unsafe NativeLayouts.StreamStorage* IdentityBrjRef(NativeLayouts.StreamStorage* _Val)
{
    // Returns its argument unchanged, like the other stream storage identity helpers.
    return _Val;
}
}
