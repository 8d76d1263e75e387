/*
 * Gives managed code static helpers for native memory laid out as raw pointer-sized slots. These
 * cover GCHandle slots that tie native structs to managed objects, slots holding WIC, Direct3D 11
 * and DXGI interface pointers, and node and iterator helpers for a tree container with 72-byte
 * nodes. Nearly every helper reads or writes the first eight bytes of the struct it is given, so
 * each slot type must start with one 64-bit field. Handle slots need a fixed order of calls:
 * AllocHandleStorage, then the Set and Get helpers, then FreeHandleStorage. The real arithmetic is
 * an overflow-guarded node allocator and two HDR conversions, from a PQ signal to nits and from
 * nits to an 8-bit sRGB value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using Microsoft.Win32;
using System.Windows.Threading;
using MiviTro;
using System.Runtime.InteropServices;
using System.IO.Ports;

internal unsafe partial class Module1
{
    /// <summary>
    /// Reads the GCHandle stored as a 64-bit value in the slot's first eight bytes and casts its
    /// target to the time-code entry type. A null target comes back as null, and a target of any
    /// other type makes the cast throw InvalidCastException. The slot must already hold a handle
    /// from AllocHandleStorage.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static Switch.DSysTimeCodeEntryField GetTimeCodeEntryFromHandle(NativeHandleSlot* self)
    {
        System.IntPtr handle = new System.IntPtr(*((long*)self));
        // The stored long is turned back into an IntPtr and then into a GCHandle, which is why the
        // slot has to keep the exact value AllocHandleStorage wrote.
        System.Runtime.InteropServices.GCHandle gcHandle = ((System.Runtime.InteropServices.GCHandle)(handle));
        return ((Switch.DSysTimeCodeEntryField)(gcHandle.Target));
    }

    /// <summary>
    /// Swaps the object the existing handle refers to without allocating a new handle, so the value
    /// in the slot stays the same and native code holding the slot sees the new target on its next
    /// read. Returns the slot so calls can be chained.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static NativeHandleSlot* SetTimeCodeEntryInHandle(NativeHandleSlot* self, Switch.DSysTimeCodeEntryField t)
    {
        System.IntPtr handle = new System.IntPtr(*((long*)self));
        System.Runtime.InteropServices.GCHandle gcHandle = ((System.Runtime.InteropServices.GCHandle)(handle));
        gcHandle.Target = t;
        return self;
    }

    /// <summary>
    /// Ends the slot's lifetime by freeing the GCHandle, which lets the target be collected, and
    /// then zeroing the slot. Call it once for each AllocHandleStorage. After it runs, the slot
    /// holds no handle, so any later Get or Set needs a fresh AllocHandleStorage first.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static void FreeHandleStorage(NativeHandleSlot* self)
    {
        System.IntPtr handle = new System.IntPtr(*((long*)self));
        System.Runtime.InteropServices.GCHandle gcHandle = ((System.Runtime.InteropServices.GCHandle)(handle));
        // The handle must be freed before the slot is zeroed, because its value is read from the
        // slot. The zero then marks the slot as empty.
        gcHandle.Free();
        *((long*)self) = 0l;
    }

    /// <summary>
    /// Creates a normal, unpinned GCHandle whose target is null and writes its value into the slot,
    /// so the slot is usable before any target is set. Get returns null until a Set runs. A handle
    /// already in the slot is overwritten, so free it first.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static NativeHandleSlot* AllocHandleStorage(NativeHandleSlot* self)
    {
        System.Runtime.InteropServices.GCHandle gcHandle = System.Runtime.InteropServices.GCHandle.Alloc(null);
        System.IntPtr handle = ((System.IntPtr)(gcHandle));
        *((long*)self) = (long)handle.ToPointer();
        return self;
    }

    /// <summary>
    /// Same pattern as SetTimeCodeEntryInHandle, but the target is a WPF FrameworkElement. The slot
    /// must already hold an allocated handle.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static NativeElementHandleSlot* SetElementInHandle(NativeElementHandleSlot* self, System.Windows.FrameworkElement t)
    {
        System.IntPtr handle = new System.IntPtr(*((long*)self));
        System.Runtime.InteropServices.GCHandle gcHandle = ((System.Runtime.InteropServices.GCHandle)(handle));
        gcHandle.Target = t;
        return self;
    }

    /// <summary>
    /// IsKwUnavailable, IsKwDisabled and IsKwHidden do not look at the flag they receive and return
    /// false every time, so callers see every keyword as available, enabled and visible. U1
    /// marshals the bool as a single byte for native callers.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsKwUnavailable(DesktopInterop.KeywordFlag* self)
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsKwDisabled(DesktopInterop.KeywordFlag* self)
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsKwHidden(DesktopInterop.KeywordFlag* self)
    {
        return false;
    }

    /// <summary>
    /// Writes the size through vvb and returns the same storage pointer so calls can be chained.
    /// </summary>
    internal static DesktopInterop.SizeStorage* SetKySize(DesktopInterop.SizeStorage* self, DesktopInterop.DSize value)
    {
        Module1.vvb(self, value);
        return self;
    }

    /// <summary>
    /// Every TrySetLc overload works the same way: convert the value with aetr, pass it with the
    /// slot to uza, and return uza's bool unchanged. The thickness, size and rect overloads
    /// dereference their pointer first, so that pointer must be valid and not null.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TrySetLcThickness(DesktopInterop.LcValueSlot* self, DesktopInterop.DThickness* value)
    {
        return Module1.uza(self, Module1.aetr(*value));
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TrySetLcSize(DesktopInterop.LcValueSlot* self, DesktopInterop.DSize* value)
    {
        return Module1.uza(self, Module1.aetr(*value));
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TrySetLcRect(DesktopInterop.LcValueSlot* self, DesktopInterop.DRect* value)
    {
        return Module1.uza(self, Module1.aetr(*value));
    }

    /// <summary>
    /// The scalar overloads take their value directly, so they have no pointer precondition. Only
    /// the argument type picks which aetr conversion runs.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TrySetLcDouble(DesktopInterop.LcValueSlot* self, double value)
    {
        return Module1.uza(self, Module1.aetr(value));
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TrySetLcBool(DesktopInterop.LcValueSlot* self, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
    {
        return Module1.uza(self, Module1.aetr(value));
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TrySetLcLong(DesktopInterop.LcValueSlot* self, long value)
    {
        return Module1.uza(self, Module1.aetr(value));
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TrySetLcUInt(DesktopInterop.LcValueSlot* self, uint value)
    {
        return Module1.uza(self, Module1.aetr(value));
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TrySetLcInt(DesktopInterop.LcValueSlot* self, int value)
    {
        return Module1.uza(self, Module1.aetr(value));
    }

    /// <summary>
    /// IsLcEmpty, IsLcFull and IsLcLocked return false for any slot, so an Lc slot never reports
    /// being empty, full or locked.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLcEmpty(DesktopInterop.LcValueSlot* self)
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLcFull(DesktopInterop.LcValueSlot* self)
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLcLocked(DesktopInterop.LcValueSlot* self)
    {
        return false;
    }

    /// <summary>
    /// The layer-state checks return fixed answers whatever layer is passed: IsLeReady and
    /// IsLeActive return true, and IsLeStopped returns false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLeReady(DesktopInterop.LayerStorageBase* self)
    {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLeStopped(DesktopInterop.LayerStorageBase* self)
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLeActive(DesktopInterop.LayerStorageBase* self)
    {
        return true;
    }

    /// <summary>
    /// The TrySetLg overloads mirror the Lc ones, using aett to convert and vsu to store, and
    /// return vsu's result. The pointer overloads dereference their argument, so it must point at a
    /// valid value.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TrySetLgThickness(DesktopInterop.LgValueSlot* self, DesktopInterop.DThickness* value)
    {
        return Module1.vsu(self, Module1.aett(*value));
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TrySetLgSize(DesktopInterop.LgValueSlot* self, DesktopInterop.DSize* value)
    {
        return Module1.vsu(self, Module1.aett(*value));
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TrySetLgRect(DesktopInterop.LgValueSlot* self, DesktopInterop.DRect* value)
    {
        return Module1.vsu(self, Module1.aett(*value));
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TrySetLgDouble(DesktopInterop.LgValueSlot* self, double value)
    {
        return Module1.vsu(self, Module1.aett(value));
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TrySetLgBool(DesktopInterop.LgValueSlot* self, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
    {
        return Module1.vsu(self, Module1.aett(value));
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TrySetLgLong(DesktopInterop.LgValueSlot* self, long value)
    {
        return Module1.vsu(self, Module1.aett(value));
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TrySetLgUInt(DesktopInterop.LgValueSlot* self, uint value)
    {
        return Module1.vsu(self, Module1.aett(value));
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TrySetLgInt(DesktopInterop.LgValueSlot* self, int value)
    {
        return Module1.vsu(self, Module1.aett(value));
    }

    /// <summary>
    /// IsLgEmpty, IsLgFull and IsLgLocked return false for any slot, matching the Lc checks.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLgEmpty(DesktopInterop.LgValueSlot* self)
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLgFull(DesktopInterop.LgValueSlot* self)
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLgLocked(DesktopInterop.LgValueSlot* self)
    {
        return false;
    }

    /// <summary>
    /// Releases the block's contents through vvx, then frees the 16-byte block itself only when bit
    /// 0 of flags is set. With flags 0 the memory stays allocated. The original address is returned
    /// either way, so after a freeing call it must not be dereferenced.
    /// </summary>
    internal static void* DeleteNodeBlock(NativeLayouts.NodeBlock* self, uint flags)
    {
        Module1.vvx(((NativeLayouts.NativeBlock16Slot112*)(self)));
        // Only bit 0 is tested: flags 1 or 3 free the block, while flags 0 or 2 leave it
        // allocated.
        if (((flags &1) != 0))
        {
            delete(((void*)(self)), 16ul);
        }
        return ((void*)(self));
    }

    /// <summary>
    /// Returns its argument unchanged. This and the other PassThrough and Forward helpers below
    /// change only the pointer type the caller sees, never the address.
    /// </summary>
    internal static NativeLayouts.AtxHandle* PassThroughAtx(NativeLayouts.AtxHandle* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// True when the iterator's stored 64-bit position is zero, meaning it refers to nothing.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsForwardIteratorNull(NativeLayouts.ContextSource* _Left, void* unused)
    {
        return ((*((long*)(_Left)) == 0l ? 1 : 0) != 0);
    }

    internal static NativeLayouts.ZrReference* PassThroughZr(NativeLayouts.ZrReference* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The IsCapability...Disabled checks, from Tt through Uh, all return false, so every one of
    /// these capabilities is reported as enabled.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsCapabilityTtDisabled()
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsCapabilityTuDisabled()
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsCapabilityTvDisabled()
    {
        return false;
    }

    /// <summary>
    /// Returns 0 whether the value is true or false.
    /// </summary>
    internal static int BoolToIntZero([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
    {
        return 0;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsCapabilityTxDisabled()
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsCapabilityTyDisabled()
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsCapabilityTzDisabled()
    {
        return false;
    }

    /// <summary>
    /// Compares the two stored positions as unsigned 64-bit values, so an address above 2^63 still
    /// sorts after smaller ones instead of turning negative. For example, 0x10 against 0x20 gives
    /// true here, and equal positions give false for both Less and Greater.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsForwardIteratorLess(NativeLayouts.ContextSource* _Left, NativeLayouts.ContextSource* _Right)
    {
        return ((ulong)(*((long*)(_Left))) < (ulong)(*((long*)(_Right))) ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsForwardIteratorGreater(NativeLayouts.ContextSource* _Left, NativeLayouts.ContextSource* _Right)
    {
        return ((ulong)(*((long*)(_Left))) > (ulong)(*((long*)(_Right))) ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsCapabilityUdDisabled()
    {
        return false;
    }

    /// <summary>
    /// Returns 0 for any input, including negative values.
    /// </summary>
    internal static int ReturnZeroForInt(int value)
    {
        return 0;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsCapabilityUfDisabled()
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsCapabilityUgDisabled()
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsCapabilityUhDisabled()
    {
        return false;
    }

    /// <summary>
    /// GetFontManager, GetDibTimeCode, GetTimeCodeField and GetFont each return the pointer stored
    /// in the block's first eight bytes, typed to match. None of them checks for null, so callers
    /// must test before dereferencing.
    /// </summary>
    internal static DesktopInterop.DFontManager* GetFontManager(NativeLayouts.NativeBlock16Slot39* self)
    {
        return *((DesktopInterop.DFontManager**)(self));
    }

    internal static DibTimeCode* GetDibTimeCode(NativeLayouts.NativeBlock16Slot92* self)
    {
        return *((DibTimeCode**)(self));
    }

    internal static Switch.TimeCodeField* GetTimeCodeField(NativeLayouts.NativeBlock16Slot112* self)
    {
        return *((Switch.TimeCodeField**)(self));
    }

    internal static DesktopInterop.DFont* GetFont(NativeLayouts.NativeBlock16Slot38* self)
    {
        return *((DesktopInterop.DFont**)(self));
    }

    /// <summary>
    /// Releases the contents the same way as DeleteNodeBlock called with flags 0; the block's own
    /// 16 bytes are never freed here.
    /// </summary>
    internal static void ReleaseNodeBlock(NativeLayouts.NodeBlock* self)
    {
        Module1.vvx(((NativeLayouts.NativeBlock16Slot112*)(self)));
    }

    /// <summary>
    /// The link stores a node address, and each 72-byte node keeps its payload 32 bytes in, so
    /// adding 32 gives the value; a node at 0x1000 yields 0x1020. A null link yields address 32
    /// rather than null, so the link must point at a real node.
    /// </summary>
    internal static NativeLayouts.TreeNodeHead* GetTreeNodeHeadOffset(NativeLayouts.Block8Item40* self)
    {
        return ((NativeLayouts.TreeNodeHead*)(*((long*)(self)) + 32));
    }

    /// <summary>
    /// Negates the equality test on the two stored node addresses. Iterators are equal only when
    /// they refer to the very same node.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsTreeIteratorNotEqual(NativeLayouts.Block8Item11* self, NativeLayouts.Block8Item11* _Right)
    {
        return (((*((long*)(self)) == *((long*)(_Right)) ? 1 : 0) == 0) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Passes the iterator to vvz as a node-list handle at the same address and returns the
    /// iterator for chaining.
    /// </summary>
    internal static NativeLayouts.Block8Item11* ReleaseTreeIteratorNode(NativeLayouts.Block8Item11* self)
    {
        Module1.vvz(((NativeLayouts.NodeListHandle*)(self)));
        return self;
    }

    /// <summary>
    /// Uses the same 32-byte payload offset as GetTreeNodeHeadOffset, applied to an iterator's node
    /// address. The iterator must not be null.
    /// </summary>
    internal static NativeLayouts.TreeNodeHead* GetTreeNodeHeadFromIterator(NativeLayouts.Block8Item11* self)
    {
        return ((NativeLayouts.TreeNodeHead*)(*((long*)(self)) + 32));
    }

    /// <summary>
    /// Writes the node address that vvp returns for the key into the caller-provided result and
    /// returns result. The caller owns that eight-byte storage.
    /// </summary>
    internal static NativeLayouts.Block8Item40* BuildTreeLinkFromKeyValue(NativeLayouts.TreeLink* self, NativeLayouts.Block8Item40* result, NativeLayouts.ElementRef* _Keyval)
    {
        *((long*)(result)) = (long)(Module1.vvp(self, _Keyval));
        return result;
    }

    /// <summary>
    /// Copies only the tree link's first eight bytes, its head node pointer, into the iterator, so
    /// the iterator starts at that head node.
    /// </summary>
    internal static NativeLayouts.Block8Item11* CopyTreeLinkToIterator(NativeLayouts.TreeLink* self, NativeLayouts.Block8Item11* result)
    {
        *((long**)(result)) = *((long**)(self));
        return result;
    }

    /// <summary>
    /// Same copy as CopyTreeLinkToIterator, but into a link-base value instead of an iterator.
    /// </summary>
    internal static NativeLayouts.Block8Item40* CopyTreeLinkToLinkBase(NativeLayouts.TreeLink* self, NativeLayouts.Block8Item40* result)
    {
        *((long**)(result)) = *((long**)(self));
        return result;
    }

    /// <summary>
    /// Returns the DObject pointer held in the block's first eight bytes, with no null check.
    /// </summary>
    internal static DesktopInterop.DObject* GetDObject(NativeLayouts.NativeBlock16Slot49* self)
    {
        return *((DesktopInterop.DObject**)(self));
    }

    /// <summary>
    /// Points the link base at node by overwriting its eight bytes, then returns it for chaining.
    /// SetIteratorNode does the same for an iterator.
    /// </summary>
    internal static NativeLayouts.Block8Item40* SetLinkBaseNode(NativeLayouts.Block8Item40* self, NativeLayouts.Block72Item13* node, NativeLayouts.NodeHeader* list)
    {
        *((NativeLayouts.Block72Item13**)(self)) = node;
        return self;
    }

    internal static NativeLayouts.Block8Item11* SetIteratorNode(NativeLayouts.Block8Item11* self, NativeLayouts.Block72Item13* node, NativeLayouts.NodeHeader* list)
    {
        *((NativeLayouts.Block72Item13**)(self)) = node;
        return self;
    }

    internal static DibTimeCode* PassThroughDibTimeCode(DibTimeCode* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// True when both iterators hold the same 64-bit position, so two null iterators compare equal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsForwardIteratorEqual(NativeLayouts.ContextSource* _Left, NativeLayouts.ContextSource* _Right)
    {
        return ((*((long*)(_Left)) == *((long*)(_Right)) ? 1 : 0) != 0);
    }

    internal static NativeLayouts.TreeNodeHead* PassThroughTreeNodeHead(NativeLayouts.TreeNodeHead* _Val)
    {
        return _Val;
    }

    internal static NativeLayouts.TreeNodeHead* PassThroughTreeNodeHeadValue(NativeLayouts.TreeNodeHead* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// True when the handle's first eight bytes are nonzero.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsAtxNonNull(NativeLayouts.AtxHandle* self)
    {
        return ((*((long*)(self)) == 0l ? 0 : 1) != 0);
    }

    /// <summary>
    /// Overwrites the handle's eight bytes with _Pnode and returns the handle.
    /// </summary>
    internal static NativeLayouts.NodeListHandle* SetNodeListHandle(NativeLayouts.NodeListHandle* self, NativeLayouts.Block72Item13* _Pnode, NativeLayouts.NodeHeader* _Plist)
    {
        *((NativeLayouts.Block72Item13**)(self)) = _Pnode;
        return self;
    }

    /// <summary>
    /// Same 32-byte payload offset as GetTreeNodeHeadOffset; a null link yields address 32, not
    /// null.
    /// </summary>
    internal static NativeLayouts.TreeNodeHead* GetTreeNodeHeadFromLinkBase(NativeLayouts.Block8Item40* self)
    {
        return ((NativeLayouts.TreeNodeHead*)(*((long*)(self)) + 32));
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsTreeIteratorEqual(NativeLayouts.Block8Item11* self, NativeLayouts.Block8Item11* _Right)
    {
        return ((*((long*)(self)) == *((long*)(_Right)) ? 1 : 0) != 0);
    }

    internal static NativeLayouts.TreeNodeHead* GetTreeNodeHeadFromIterator2(NativeLayouts.Block8Item11* self)
    {
        return ((NativeLayouts.TreeNodeHead*)(*((long*)(self)) + 32));
    }

    /// <summary>
    /// Both casts reinterpret the same address with no offset added, so the tree link and its node
    /// header begin at the same byte.
    /// </summary>
    internal static NativeLayouts.NodeHeader* CastTreeLinkToNodeHeader(NativeLayouts.TreeLink* self)
    {
        return ((NativeLayouts.NodeHeader*)(self));
    }

    internal static NativeLayouts.NodeHeader* CastTreeLinkToNodeHeaderChecked(NativeLayouts.TreeLink* self)
    {
        return ((NativeLayouts.NodeHeader*)(self));
    }

    internal static NativeLayouts.TreeNodeHead* ForwardTreeNodeHead(NativeLayouts.TreeNodeHead* _Val)
    {
        return _Val;
    }

    internal static NativeLayouts.TreeNodeHead* ForwardTreeNodeHeadCopy(NativeLayouts.TreeNodeHead* _Val)
    {
        return _Val;
    }

    internal static NativeLayouts.NodeHeader* ForwardNodeHeader(NativeLayouts.NodeHeader* _Val)
    {
        return _Val;
    }

    internal static NativeLayouts.NodeHeader* ForwardNodeHeaderCopy(NativeLayouts.NodeHeader* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Hands the Lg slot to ttf reinterpreted as a DProperty at the same address.
    /// </summary>
    internal static void ResetDProperty(DesktopInterop.LgValueSlot* self)
    {
        Module1.ttf(((DesktopInterop.DProperty*)(self)));
    }

    /// <summary>
    /// Clears the root by passing its own address to ResetTreeLinks.
    /// </summary>
    internal static void ClearNodeRootLinks(NativeLayouts.NodeRoot* self)
    {
        Module1.ResetTreeLinks(((NativeLayouts.TreeLink*)(self)));
    }

    internal static NativeLayouts.ElementRef* CastTreeNodeHeadToKeyValue(NativeLayouts.TreeNodeHead* _Val)
    {
        return ((NativeLayouts.ElementRef*)(_Val));
    }

    internal static NativeLayouts.InsertValue* CastTreeLinkToKeyComparer(NativeLayouts.TreeLink* self)
    {
        return ((NativeLayouts.InsertValue*)(self));
    }

    /// <summary>
    /// Passes one address to vxk twice, once typed as the node header and once as the allocator, so
    /// both views of the tree start at the link.
    /// </summary>
    internal static void ResetTreeLinks(NativeLayouts.TreeLink* self)
    {
        Module1.vxk(((NativeLayouts.NodeHeader*)(self)), ((NativeLayouts.NodeAllocator*)(self)));
    }

    /// <summary>
    /// True only when CompareString returns a negative number, meaning left sorts before right.
    /// Equal keys give false in both directions, which is what a strict weak ordering requires.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsKeyValueLess(NativeLayouts.InsertValue* comparer, NativeLayouts.ElementRef* _Left, NativeLayouts.ElementRef* _Right)
    {
        return ((Module1.CompareString(_Left, _Right) < 0) ? 1 : 0) != 0;
    }

    internal static NativeLayouts.InsertValue* CastNodeLinkViewToComparer(NativeLayouts.NodeLinkView* self)
    {
        return ((NativeLayouts.InsertValue*)(self));
    }

    internal static NativeLayouts.NodeAllocator* CastTreeLinkToNodeAllocator(NativeLayouts.TreeLink* self)
    {
        return ((NativeLayouts.NodeAllocator*)(self));
    }

    /// <summary>
    /// Frees one node using the 72-byte size that AllocateNodeArray uses as its per-element stride.
    /// </summary>
    internal static void DeallocateNode(NativeLayouts.NodeAllocator* _Al, NativeLayouts.Block72Item13* _Ptr)
    {
        void* _Unused;
        _Unused = ((void*)(_Ptr));
        delete(_Unused, 72ul);
    }

    internal static NativeLayouts.NodeAllocator* CastNodeAllocatorView(NativeLayouts.NodeAllocatorView* self)
    {
        return ((NativeLayouts.NodeAllocator*)(self));
    }

    /// <summary>
    /// Writes the new pointer into *_Val and returns the old one. For example, if *_Val is A and
    /// *_New_val is B, *_Val becomes B and A is returned. The old node is not freed, so the caller
    /// takes charge of it.
    /// </summary>
    internal static NativeLayouts.Block72Item13* ExchangeNodePointer(NativeLayouts.Block72Item13** _Val, NativeLayouts.Block72Item13** _New_val)
    {
        long _Result = *((long*)(_Val));
        *((long*)(_Val)) = *((long*)(_New_val));
        return ((NativeLayouts.Block72Item13*)(_Result));
    }

    /// <summary>
    /// Leaves the pointer untouched, since a raw node pointer has no destructor to run.
    /// </summary>
    internal static void NoOpNodePointer(NativeLayouts.Block72Item13** _Obj)
    {
    }

    /// <summary>
    /// Stores into the link's first eight bytes the node pointer that vyb returns for the allocator
    /// view at the same address.
    /// </summary>
    internal static void SetTreeLinkFromAllocator(NativeLayouts.TreeLink* self)
    {
        *((long*)(self)) = (long)(Module1.vyb(((NativeLayouts.NodeAllocator*)(self))));
    }

    /// <summary>
    /// Copies the node pointer from source into _Obj; afterwards both refer to the same node.
    /// </summary>
    internal static void AssignNodePointer(NativeLayouts.Block72Item13** _Obj, NativeLayouts.Block72Item13** source)
    {
        *((long**)(_Obj)) = *((long**)(source));
    }

    /// <summary>
    /// Allocates raw, unconstructed storage for _Count tree nodes of 72 bytes each.
    /// </summary>
    internal static NativeLayouts.Block72Item13* AllocateNodeArray(NativeLayouts.NodeAllocator* self, ulong _Count)
    {
        // 256204778801521550 is (2^64 − 1) divided by 72, rounded down: the largest count whose
        // byte size still fits in 64 bits. Larger counts would wrap the multiplication, so they
        // are rejected through ThrowBadArrayNewLength.
        if ((_Count > 256204778801521550ul))
        {
            Module1.ThrowBadArrayNewLength();
        }
        ulong _Ranged_object_size = (_Count * 72ul);
        void* _Result;
        // A count of zero returns null without calling either allocator, so callers must accept
        // null for an empty request.
        if ((_Ranged_object_size == 0))
        {
            _Result = null;
        }
        else
        {
            // Requests of 4096 bytes or more go through Module1.operator_new, and smaller ones
            // through @new. With 72-byte nodes, 56 nodes (4032 bytes) take the small path and 57
            // nodes (4104 bytes) take the large one.
            if ((_Ranged_object_size >= 4096))
            {
                _Result = Module1.operator_new(_Ranged_object_size);
            }
            else
            {
                _Result = @new(_Ranged_object_size);
            }
        }
        return ((NativeLayouts.Block72Item13*)(_Result));
    }

    internal static NativeLayouts.NodeAllocator* PassThroughNodeAllocator(NativeLayouts.NodeAllocator* self)
    {
        return self;
    }

    internal static NativeLayouts.Block72Item13** PassThroughNodePointer(NativeLayouts.Block72Item13** _Val)
    {
        return _Val;
    }

    internal static NativeLayouts.Block72Item13** PassThroughNodePointerAlt(NativeLayouts.Block72Item13** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Placement new: returns _Where unchanged and ignores size. The three PlaceNew overloads
    /// differ only in their tag type, which exists just to select the overload.
    /// </summary>
    internal static void* PlaceNew(ulong size, void* _Where, [System.Runtime.InteropServices.InAttribute()] aa.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Follows the DeleteNodeBlock pattern: release the contents through vyu, free the 16-byte
    /// block only when bit 0 of flags is set, and return the original address in both cases.
    /// </summary>
    internal static void* DestroyContainerBase(NativeLayouts.ContainerBase* self, uint flags)
    {
        Module1.vyu(((NativeLayouts.NativeBlock16Slot64*)(self)));
        if (((flags &1) != 0))
        {
            delete(((void*)(self)), 16ul);
        }
        return ((void*)(self));
    }

    /// <summary>
    /// Releases the contents through vyu but never frees the block itself.
    /// </summary>
    internal static void ReleaseContainerBase(NativeLayouts.ContainerBase* self)
    {
        Module1.vyu(((NativeLayouts.NativeBlock16Slot64*)(self)));
    }

    internal static void* PlaceNew(ulong size, void* _Where, [System.Runtime.InteropServices.InAttribute()] cc.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the DTextField pointer stored in the slot's first eight bytes, with no null check.
    /// </summary>
    internal static DesktopInterop.DTextField* GetDTextFieldFromTextSlot(NativeLayouts.ListRight* self)
    {
        return *((DesktopInterop.DTextField**)(self));
    }

    internal static Switch.UpsellStaticText* GetUpsellStaticTextFromSlot(NativeLayouts.UpsellSlot* self)
    {
        return *((Switch.UpsellStaticText**)(self));
    }

    /// <summary>
    /// GetDSysTextFieldHandle and ReadDSysTextFieldHandle do the same thing: both cast the handle's
    /// target to DSysTextField. The slot must hold a handle from AllocHandleStorage, and a null
    /// target returns null.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static DesktopInterop.DSysTextField GetDSysTextFieldHandle(HandleSlot* self)
    {
        System.IntPtr handle = new System.IntPtr(*((long*)self));
        System.Runtime.InteropServices.GCHandle gcHandle = ((System.Runtime.InteropServices.GCHandle)(handle));
        return ((DesktopInterop.DSysTextField)(gcHandle.Target));
    }

    [System.Security.SecuritySafeCritical()]
    internal static DesktopInterop.DSysTextField ReadDSysTextFieldHandle(HandleSlot* self)
    {
        System.IntPtr handle = new System.IntPtr(*((long*)self));
        System.Runtime.InteropServices.GCHandle gcHandle = ((System.Runtime.InteropServices.GCHandle)(handle));
        return ((DesktopInterop.DSysTextField)(gcHandle.Target));
    }

    /// <summary>
    /// Replaces the handle's target in place, so the slot keeps the same handle value.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static HandleSlot* SetDSysTextFieldHandle(HandleSlot* self, DesktopInterop.DSysTextField t)
    {
        System.IntPtr handle = new System.IntPtr(*((long*)self));
        System.Runtime.InteropServices.GCHandle gcHandle = ((System.Runtime.InteropServices.GCHandle)(handle));
        gcHandle.Target = t;
        return self;
    }

    /// <summary>
    /// True when the text-field slot holds a nonzero pointer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsTextFieldSlotNonNull(NativeLayouts.ListRight* self)
    {
        return ((*((long*)(self)) == 0l ? 0 : 1) != 0);
    }

    internal static NativeLayouts.ListRight* PassThroughTextFieldSlot(NativeLayouts.ListRight* _Arg)
    {
        return _Arg;
    }

    internal static Switch.UpsellStaticText* GetUpsellFromHandle(NativeLayouts.NativeBlock16Slot113* self)
    {
        return *((Switch.UpsellStaticText**)(self));
    }

    internal static DesktopInterop.DTextField* GetDTextFieldFromContainer(NativeLayouts.NativeBlock16Slot64* self)
    {
        return *((DesktopInterop.DTextField**)(self));
    }

    internal static void* PlaceNew(ulong size, void* _Where, [System.Runtime.InteropServices.InAttribute()] ap.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Passes all four message arguments unchanged to Module1.DefWindowProcW and returns its
    /// result.
    /// </summary>
    internal static long ForwardWindowProc(HWND__* hwnd, uint msg, ulong wParam, long lParam)
    {
        return Module1.DefWindowProcW(hwnd, msg, wParam, lParam);
    }

    /// <summary>
    /// Reads the window handle from the swap chain's first eight bytes. A zero handle means there
    /// is no window, and the call is skipped.
    /// </summary>
    internal static void SetHdrWindowVisibility(Switch.HDRSwapChain* self, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool show)
    {
        ulong _Native = ((ulong)(*((long*)(self))));
        if ((_Native != 0))
        {
            // Showing passes command 4 and hiding passes command 0.
            int command = (show) ? (4) : (0);
            Module1.ShowWindow(_Native, command);
        }
    }

    /// <summary>
    /// Converts a normalized PQ (SMPTE ST 2084) signal to luminance in nits, using the curve's
    /// constants and the reciprocals of its exponents. For example, 0 gives 0, 0.5 gives about 92
    /// nits, and 1.0 gives exactly 10000.
    /// </summary>
    internal static double ConvertSignalToNits(double signal)
    {
        double denominator;
        double numerator;
        double power;
        double clamped;
        // Negative input is clamped to 0 so Math.Pow never sees a negative base, which with a
        // fractional exponent would return NaN.
        if ((signal < 0))
        {
            clamped = 0;
        }
        else
        {
            clamped = signal;
        }
        power = System.Math.Pow(clamped, 0.012683313515655966);
        numerator = (power - 0.8359375);
        // For small signals power minus 0.8359375 is negative, and clamping it to 0 makes the
        // result 0 nits instead of NaN. At signal 0, power is 0, so the output is exactly 0.
        if ((numerator < 0))
        {
            numerator = 0;
        }
        denominator = (18.8515625 - (power * 18.6875));
        // The denominator reaches zero once power reaches 18.8515625 / 18.6875, about 1.0088,
        // which happens only for signals somewhat above 1. Those inputs return the 10000 ceiling
        // instead of dividing by zero or by a negative number.
        if ((denominator <= 0))
        {
            return 10000;
        }
        // Worked example at signal 0.5: power ≈ 0.99125, numerator ≈ 0.15531, denominator ≈
        // 0.32763, ratio ≈ 0.47403. The ratio raised to 6.2774 is ≈ 0.00923, which gives about
        // 92.3 nits. At signal 1.0 the numerator and denominator are both 0.1640625, so the result
        // is exactly 10000.
        return (System.Math.Pow((numerator / denominator), 6.277394636015326) * 10000);
    }

    /// <summary>
    /// Maps luminance in nits to an sRGB-encoded byte, with 400 nits as full scale.
    /// </summary>
    internal static byte ConvertNitsToSrgbByte(Switch.dh.__l2.SrgbEncoderState* _Untuple, double nits)
    {
        // Dividing by 400 makes 400 nits exactly 1.0. Anything brighter clamps to 1 and negative
        // values clamp to 0, so encoding always sees a value between 0 and 1.
        double linear = (nits / 400);
        if ((linear < 0))
        {
            linear = 0;
        }
        else
        {
            if ((linear > 1))
            {
                linear = 1;
            }
        }
        double encoded;
        // At or below 0.0031308 the sRGB curve is linear (×12.92); above that it is
        // 1.055·x^(1/2.4) − 0.055. For example, 1 nit gives 0.0025, which encodes to about 0.0323
        // and becomes byte 8.
        if ((linear <= 0.0031308))
        {
            encoded = (linear * 12.92);
        }
        else
        {
            encoded = (System.Math.Pow(linear, 0.4166666666666667) * 1.055 - (0.055));
        }
        // Adding 0.5 and then truncating rounds to the nearest byte. Since encoded is at most 1,
        // the value never passes 255.5, so the mask leaves it within 0..255. For example, 100 nits
        // gives 0.25, which encodes to about 0.5371, then 137.45, then 137; 400 nits gives 255.
        return (unchecked(((byte)((uint)(((encoded * 255) + 0.5)) & 255u))));
    }

    /// <summary>
    /// Each interface slot has a Get that returns the pointer in its first eight bytes. Its Reset
    /// writes zero without calling anything on the old interface, so that reference must be
    /// released or handed to another owner before the reset.
    /// </summary>
    internal static IPropertyBag2* GetPropertyBag2(PropertyBagSlot* self)
    {
        return *((IPropertyBag2**)(self));
    }

    internal static PropertyBagSlot* ResetPropertyBagSlot(PropertyBagSlot* self)
    {
        *((long*)(self)) = 0;
        return self;
    }

    /// <summary>
    /// Same Get and Reset pair as the property-bag slot, here for the WIC frame encoder.
    /// </summary>
    internal static IWICBitmapFrameEncode* GetWicFrameEncode(WicFrameEncodeSlot* self)
    {
        return *((IWICBitmapFrameEncode**)(self));
    }

    internal static WicFrameEncodeSlot* ResetWicFrameEncodeSlot(WicFrameEncodeSlot* self)
    {
        *((long*)(self)) = 0;
        return self;
    }

    internal static IWICBitmapEncoder* GetWicBitmapEncoder(WicEncoderSlot* self)
    {
        return *((IWICBitmapEncoder**)(self));
    }

    internal static WicEncoderSlot* ResetWicEncoderSlot(WicEncoderSlot* self)
    {
        *((long*)(self)) = 0;
        return self;
    }

    /// <summary>
    /// GetWicStream and GetWicStreamAlt read the same eight bytes and return the same pointer.
    /// </summary>
    internal static IWICStream* GetWicStream(WicStreamSlot* self)
    {
        return *((IWICStream**)(self));
    }

    internal static IWICStream* GetWicStreamAlt(WicStreamSlot* self)
    {
        return *((IWICStream**)(self));
    }

    internal static WicStreamSlot* ResetWicStreamSlot(WicStreamSlot* self)
    {
        *((long*)(self)) = 0;
        return self;
    }

    /// <summary>
    /// Both D3D11 device-context getters return the stored pointer unchanged, with no null check.
    /// </summary>
    internal static ID3D11DeviceContext* GetD3D11DeviceContext(D3D11ContextSlot* self)
    {
        return *((ID3D11DeviceContext**)(self));
    }

    internal static ID3D11DeviceContext* GetD3D11DeviceContextAlt(D3D11ContextSlot* self)
    {
        return *((ID3D11DeviceContext**)(self));
    }

    internal static D3D11ContextSlot* ResetD3D11ContextSlot(D3D11ContextSlot* self)
    {
        *((long*)(self)) = 0;
        return self;
    }

    internal static ID3D10Blob* GetD3D10Blob(D3D10BlobSlot* self)
    {
        return *((ID3D10Blob**)(self));
    }

    /// <summary>
    /// HasD3D10Blob, HasDxgiDevice, HasDxgiSwapChain4 and HasDxgiSwapChain3 all test the slot's
    /// first eight bytes for nonzero, so a slot that has been reset reports false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasD3D10Blob(D3D10BlobSlot* self)
    {
        return ((0l == *((long*)(self))) ? 0 : 1) != 0;
    }

    internal static D3D10BlobSlot* ResetD3D10BlobSlot(D3D10BlobSlot* self)
    {
        *((long*)(self)) = 0;
        return self;
    }

    /// <summary>
    /// Same Get and Reset pair for the swap-chain, factory, adapter and device slots that follow:
    /// Reset clears only the stored pointer.
    /// </summary>
    internal static IDXGISwapChain1* GetDxgiSwapChain1(DxgiSwapChain1Slot* self)
    {
        return *((IDXGISwapChain1**)(self));
    }

    internal static DxgiSwapChain1Slot* ResetDxgiSwapChain1Slot(DxgiSwapChain1Slot* self)
    {
        *((long*)(self)) = 0;
        return self;
    }

    internal static IDXGIFactory2* GetDxgiFactory2(DxgiFactorySlot* self)
    {
        return *((IDXGIFactory2**)(self));
    }

    internal static DxgiFactorySlot* ResetDxgiFactorySlot(DxgiFactorySlot* self)
    {
        *((long*)(self)) = 0;
        return self;
    }

    internal static IDXGIAdapter* GetDxgiAdapter(DxgiAdapterSlot* self)
    {
        return *((IDXGIAdapter**)(self));
    }

    internal static DxgiAdapterSlot* ResetDxgiAdapterSlot(DxgiAdapterSlot* self)
    {
        *((long*)(self)) = 0;
        return self;
    }

    internal static IDXGIDevice* GetDxgiDevice(DxgiDeviceSlot* self)
    {
        return *((IDXGIDevice**)(self));
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasDxgiDevice(DxgiDeviceSlot* self)
    {
        return ((0l == *((long*)(self))) ? 0 : 1) != 0;
    }

    internal static DxgiDeviceSlot* ResetDxgiDeviceSlot(DxgiDeviceSlot* self)
    {
        *((long*)(self)) = 0;
        return self;
    }

    /// <summary>
    /// Both getters read the same raw holder and return the stored imaging factory pointer.
    /// </summary>
    internal static IWICImagingFactory* GetWicImagingFactory(RawPointerHolder* self)
    {
        return *((IWICImagingFactory**)(self));
    }

    internal static IWICImagingFactory* GetWicImagingFactoryAlt(RawPointerHolder* self)
    {
        return *((IWICImagingFactory**)(self));
    }

    internal static ID3D11Buffer* GetD3D11Buffer(D3D11BufferSlot* self)
    {
        return *((ID3D11Buffer**)(self));
    }

    internal static ID3D11SamplerState* GetD3D11SamplerState(D3D11SamplerSlot* self)
    {
        return *((ID3D11SamplerState**)(self));
    }

    internal static ID3D11PixelShader* GetD3D11PixelShader(D3D11PixelShaderSlot* self)
    {
        return *((ID3D11PixelShader**)(self));
    }

    internal static ID3D11VertexShader* GetD3D11VertexShader(D3D11VertexShaderSlot* self)
    {
        return *((ID3D11VertexShader**)(self));
    }

    internal static ID3D11RenderTargetView* GetD3D11RenderTargetView(D3D11RtvSlot* self)
    {
        return *((ID3D11RenderTargetView**)(self));
    }

    internal static IDXGISwapChain4* GetDxgiSwapChain4(DxgiSwapChain4Slot* self)
    {
        return *((IDXGISwapChain4**)(self));
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasDxgiSwapChain4(DxgiSwapChain4Slot* self)
    {
        return ((0l == *((long*)(self))) ? 0 : 1) != 0;
    }

    internal static IDXGISwapChain3* GetDxgiSwapChain3(DxgiSwapChain3Slot* self)
    {
        return *((IDXGISwapChain3**)(self));
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasDxgiSwapChain3(DxgiSwapChain3Slot* self)
    {
        return ((0l == *((long*)(self))) ? 0 : 1) != 0;
    }

    internal static IDXGISwapChain3* GetDxgiSwapChain3Alt(DxgiSwapChain3Slot* self)
    {
        return *((IDXGISwapChain3**)(self));
    }

    /// <summary>
    /// Indexes the rect array as the base pointer (from the first eight bytes) plus _Pos × 16,
    /// since tagRECT is four 32-bit ints; _Pos 3 gives base + 48. Nothing checks _Pos against the
    /// element count, so the caller must keep it in range.
    /// </summary>
    internal static tagRECT* GetTagRectAt(NativeLayouts.TagRectVector* self, ulong _Pos)
    {
        return ((tagRECT*)((long)((_Pos * 16ul)) + *((long*)(self))));
    }

    internal static tagRECT* GetTagRectStart(NativeLayouts.TagRectVector* self)
    {
        return *((tagRECT**)(self));
    }

    /// <summary>
    /// Makes one call to TidyTagRectVector. The other Clear...Vector and ClearByteVectorSlot
    /// helpers below follow the same single-call pattern for their own vector types.
    /// </summary>
    internal static void ClearTagRectVector(NativeLayouts.TagRectVector* self)
    {
        Module1.TidyTagRectVector(self);
    }

    internal static ID3D11Device* GetD3D11Device(ayp* self)
    {
        return *((ID3D11Device**)(self));
    }

    internal static ID3D11Device* GetD3D11DeviceAlt(ayp* self)
    {
        return *((ID3D11Device**)(self));
    }

    internal static ID3D11Texture2D* GetD3D11Texture2D(D3D11TextureSlot* self)
    {
        return *((ID3D11Texture2D**)(self));
    }

    internal static ID3D11Texture2D* GetD3D11Texture2DAlt(D3D11TextureSlot* self)
    {
        return *((ID3D11Texture2D**)(self));
    }

    internal static D3D11TextureSlot* ResetD3D11Texture2DSlot(D3D11TextureSlot* self)
    {
        *((long*)(self)) = 0;
        return self;
    }

    internal static void ClearAzdVector(NativeLayouts.AzdVector* self)
    {
        Module1.TidyAzdVector(self);
    }

    internal static void ClearAzbVector(NativeLayouts.AzbVector* self)
    {
        Module1.TidyAzbVector(self);
    }

    /// <summary>
    /// Returns the base pointer plus _Pos bytes, so _Pos 10 gives base + 10, with no range check.
    /// </summary>
    internal static byte* GetBytePointerAt(NativeLayouts.ByteBuffer* self, ulong _Pos)
    {
        return ((byte*)(*((long*)(self)) + (long)_Pos));
    }

    internal static sbyte** PassThroughSbytePointer(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static tagRECT* PassThroughTagRect(tagRECT* _Ptr)
    {
        return _Ptr;
    }

    internal static NativeLayouts.TagRectVector* PassThroughTagRectVector(NativeLayouts.TagRectVector* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Does nothing, so copying this allocator has no effect on either side.
    /// </summary>
    internal static void NoOpTagRectAllocatorCopy(NativeLayouts.TagRectAllocator* _Left, NativeLayouts.TagRectAllocator* _Right)
    {
    }

    internal static NativeLayouts.RectPointerAllocator* PassThroughRectPointerAllocator(NativeLayouts.RectPointerAllocator* self, NativeLayouts.RectPointerAllocator* _Al)
    {
        return self;
    }

    internal static NativeLayouts.TagRectAllocator* CastTagRectVectorToAllocator(NativeLayouts.TagRectVector* self)
    {
        return ((NativeLayouts.TagRectAllocator*)(self));
    }

    internal static NativeLayouts.TagRectAllocator* CastTagRectVectorToAllocatorChecked(NativeLayouts.TagRectVector* self)
    {
        return ((NativeLayouts.TagRectAllocator*)(self));
    }

    internal static NativeLayouts.RectPointerAllocator* CastAzuCastSourceToAllocator(NativeLayouts.AzuCastSource* self)
    {
        return ((NativeLayouts.RectPointerAllocator*)(self));
    }

    internal static void ClearByteVectorSlotZ(NativeLayouts.ByteVectorSlotZ* self)
    {
        Module1.TidyByteVectorSlotZ(self);
    }

    internal static void ClearByteVectorSlotV(NativeLayouts.ByteVectorSlotV* self)
    {
        Module1.TidyByteVectorSlotV(self);
    }

    internal static void ClearByteVectorSlotX(NativeLayouts.ByteVectorSlotX* self)
    {
        Module1.TidyByteVectorSlotX(self);
    }

    internal static void ClearByteVectorSlotT(NativeLayouts.ByteVectorSlotT* self)
    {
        Module1.TidyByteVectorSlotT(self);
    }

    internal static void ClearAzfVector(NativeLayouts.AzfVector* self)
    {
        Module1.TidyAzfVector(self);
    }

    internal static void ClearAzhVector(NativeLayouts.AzhVector* self)
    {
        Module1.TidyAzhVector(self);
    }

    internal static void ClearAznVector(NativeLayouts.AznVector* self)
    {
        Module1.TidyAznVector(self);
    }

    /// <summary>
    /// Returns self without reading other, so this assignment leaves the left allocator exactly as
    /// it was.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static NativeLayouts.RectPointerAllocator* AssignRectPointerAllocator(NativeLayouts.RectPointerAllocator* self, NativeLayouts.RectPointerAllocator* other)
    {
        return self;
    }

    internal static NativeLayouts.AaeRef* PassThroughAae(NativeLayouts.AaeRef* _Arg)
    {
        return _Arg;
    }

    internal static NativeLayouts.MnRef* PassThroughMnRef(NativeLayouts.MnRef* _Arg)
    {
        return _Arg;
    }

    internal static tagRECT** PassThroughTagRectPointer(tagRECT** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Both tagRECT helpers dereference the pointer they are given and return the rect address
    /// stored there.
    /// </summary>
    internal static tagRECT* GetTagRectAtIterator(tagRECT** _It)
    {
        return *((tagRECT**)(_It));
    }

    internal static tagRECT* GetTagRectFromPointer(tagRECT** _Val)
    {
        return *((tagRECT**)(_Val));
    }

    /// <summary>
    /// Forwards to CopyTagRectsByCount and returns its result unchanged.
    /// </summary>
    internal static tagRECT* CopyTagRects(tagRECT* _First, ulong _Count, tagRECT* _Dest)
    {
        return Module1.CopyTagRectsByCount(_First, _Count, _Dest);
    }

    /// <summary>
    /// Leaves the range untouched, so no per-element cleanup runs. The same holds for
    /// DestroyDRectRange below.
    /// </summary>
    internal static void DestroyTagRectRange(tagRECT* _First, tagRECT* _Last, NativeLayouts.TagRectAllocator* _Al)
    {
    }

    internal static NativeLayouts.RectPointerAllocator* PassThroughRectAllocatorArg(NativeLayouts.RectPointerAllocator* _Arg)
    {
        return _Arg;
    }

    internal static DesktopInterop.DRect** PassThroughDRectPointer(DesktopInterop.DRect** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Dereferences the iterator to get the DRect address stored there.
    /// </summary>
    internal static DesktopInterop.DRect* GetDRectAtIterator(DesktopInterop.DRect** _It)
    {
        return *((DesktopInterop.DRect**)(_It));
    }

    internal static DesktopInterop.DRect* GetDRectFromPointer(DesktopInterop.DRect** _Val)
    {
        return *((DesktopInterop.DRect**)(_Val));
    }

    internal static void DestroyDRectRange(DesktopInterop.DRect* _First, DesktopInterop.DRect* _Last, NativeLayouts.RectPointerAllocator* _Al)
    {
    }

    internal static NativeLayouts.BdgHandle* PassThroughBdgHandle(NativeLayouts.BdgHandle* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Writes the new pointer into *_Val and returns the previous one, like ExchangeNodePointer.
    /// The old pointer is not freed.
    /// </summary>
    internal static NativeLayouts.AzzPointer* ExchangeAzzPointer(NativeLayouts.AzzPointer** _Val, void** _New_val)
    {
        long _Result = *((long*)(_Val));
        *((long*)(_Val)) = *((long*)(_New_val));
        return ((NativeLayouts.AzzPointer*)(_Result));
    }

    internal static NativeLayouts.BdjHandle* PassThroughBdjHandle(NativeLayouts.BdjHandle* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same exchange for the Azw pointer type: store the new value and return the old one.
    /// </summary>
    internal static NativeLayouts.AzwPointer* ExchangeAzwPointer(NativeLayouts.AzwPointer** _Val, void** _New_val)
    {
        long _Result = *((long*)(_Val));
        *((long*)(_Val)) = *((long*)(_New_val));
        return ((NativeLayouts.AzwPointer*)(_Result));
    }

    internal static NativeLayouts.BdmHandle* PassThroughBdmHandle(NativeLayouts.BdmHandle* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same exchange for the Azx pointer type: store the new value and return the old one.
    /// </summary>
    internal static NativeLayouts.AzxPointer* ExchangeAzxPointer(NativeLayouts.AzxPointer** _Val, void** _New_val)
    {
        long _Result = *((long*)(_Val));
        *((long*)(_Val)) = *((long*)(_New_val));
        return ((NativeLayouts.AzxPointer*)(_Result));
    }
}
