/*
 * Static helpers on Module1 that link native memory blocks with WPF objects. Typed write wrappers
 * convert a value through an aetv overload and pass it to adho. List and iterator helpers store a
 * node address in the first 8 bytes of an iterator, register the owning list through taf, and find
 * a node's payload 32 bytes past its start in 72-byte nodes. Reset-then-assign wrappers clear a
 * target before copying into it. GCHandle helpers keep a managed object in an 8-byte native slot,
 * which must be allocated before it is read or retargeted and is zeroed when freed. Two recursive
 * visual-tree walkers size ShimCanvas elements and find a ScrollViewer.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

unsafe internal partial class Module1
{
  /// <summary>
  /// Copies the DThickness that value points at, converts the copy with the matching aetv overload
  /// and stores it into target through adho. The bool from adho is returned unchanged. value must
  /// point at a readable DThickness. The write wrappers below follow the same convert-then-store
  /// path and differ only in the value type.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool WriteThickness(DesktopInterop.lf* target, DesktopInterop.DThickness* value)
  {
    bool result = adho(target, aetv(*value));
    return result;
  }

  /// <summary>
  /// Same path as WriteThickness for a DSize read through the pointer, so value must not be null.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool WriteSize(DesktopInterop.lf* target, DesktopInterop.DSize* value)
  {
    bool result = adho(target, aetv(*value));
    return result;
  }

  /// <summary>
  /// Same path for a DRect read through the pointer. The struct is copied before conversion, so
  /// later changes to *value do not affect what is stored.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool WriteRect(DesktopInterop.lf* target, DesktopInterop.DRect* value)
  {
    bool result = adho(target, aetv(*value));
    return result;
  }

  /// <summary>
  /// The double is passed by value and is not dereferenced, so only target has to be valid.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool WriteDouble(DesktopInterop.lf* target, double value)
  {
    bool result = adho(target, aetv(value));
    return result;
  }

  /// <summary>
  /// Both the argument and the result are marshaled as a single byte (U1), so native callers
  /// exchange 0 or 1 in one byte rather than a 4-byte BOOL.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool WriteBool(DesktopInterop.lf* target, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
  {
    bool result = adho(target, aetv(value));
    return result;
  }

  /// <summary>
  /// The C# type of value decides which aetv overload runs; this one takes the 64-bit signed form.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool WriteLong(DesktopInterop.lf* target, long value)
  {
    bool result = adho(target, aetv(value));
    return result;
  }

  /// <summary>
  /// Takes the unsigned 32-bit aetv overload, so values above int.MaxValue reach adho without
  /// turning negative.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool WriteUnsignedInt(DesktopInterop.lf* target, uint value)
  {
    bool result = adho(target, aetv(value));
    return result;
  }

  /// <summary>
  /// Takes the signed 32-bit aetv overload.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool WriteInt(DesktopInterop.lf* target, int value)
  {
    bool result = adho(target, aetv(value));
    return result;
  }

  /// <summary>
  /// target is never read. The result is always false, taken from ReturnFalse.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ReturnFalseFirst(DesktopInterop.lf* target)
  {
    bool result = ReturnFalse();
    return result;
  }

  /// <summary>
  /// target is never read; always false, through ReturnFalseAlt.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ReturnFalseSecond(DesktopInterop.lf* target)
  {
    bool result = ReturnFalseAlt();
    return result;
  }

  /// <summary>
  /// target is never read; always false, through ReturnFalseAltTwo.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ReturnFalseThird(DesktopInterop.lf* target)
  {
    bool result = ReturnFalseAltTwo();
    return result;
  }

  /// <summary>
  /// Reads the first 8 bytes of handle as a ContextSource address and passes it through ForwardHd.
  /// handle must be readable; the stored address is not checked.
  /// </summary>
  internal static unsafe NativeLayouts.ContextSource* GetNodeFromHandle(NativeLayouts.hc* handle)
  {
    NativeLayouts.ContextSource* result = ForwardHd((NativeLayouts.ContextSource*) *(long*) handle);
    return result;
  }

  /// <summary>
  /// Runs ClearBase first, then frees 16 bytes only when bit 0 of flags is set. For example, flags
  /// 1 clears and frees, while flags 2 or 0 only clears. The original pointer is returned in every
  /// case, so after a freeing call it must not be dereferenced.
  /// </summary>
  internal static unsafe void* DeleteWithFlag(NativeLayouts.NativeWeakView* view, uint flags)
  {
    ClearBase(view);
    if ((flags & 1u) != 0u)
      delete((void*) view, 16UL);
    void* result = (void*) view;
    return result;
  }

  /// <summary>
  /// Calls adhw on the chunk viewed as a NativeBlock16Slot52 and returns the same pointer so calls
  /// can be chained.
  /// </summary>
  internal static unsafe NativeLayouts.NativeChunk* ResetBase(NativeLayouts.NativeChunk* chunk)
  {
    adhw((NativeLayouts.NativeBlock16Slot52*) chunk);
    return chunk;
  }

  /// <summary>
  /// adhw runs on the target before adix copies from _Other. This resets the target before the new
  /// contents are written. Reversing the two calls would reset what was just copied.
  /// </summary>
  internal static unsafe NativeLayouts.NativeWeakView* AssignFromOther(NativeLayouts.NativeWeakView* view, NativeLayouts.NativeChunk* _Other)
  {
    adhw((NativeLayouts.NativeBlock16Slot52*) view);
    adix((NativeLayouts.NativeBlock16Slot52*) view, (NativeLayouts.NativeBlock16Slot52*) _Other);
    return view;
  }

  /// <summary>
  /// Identity: returns _Arg without reading it.
  /// </summary>
  internal static unsafe NativeLayouts.NativeChunk* ReturnSameChu(NativeLayouts.NativeChunk* _Arg)
  {
    NativeLayouts.NativeChunk* result = _Arg;
    return result;
  }

  /// <summary>
  /// value is ignored and the result is always 0.
  /// </summary>
  internal static int ReturnZero(uint value)
  {
    int result = 0;
    return result;
  }

  /// <summary>
  /// Constant false, marshaled as one byte. ReturnFalseAlt and ReturnFalseAltTwo below behave the
  /// same.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static bool ReturnFalse()
  {
    bool result = false;
    return result;
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static bool ReturnFalseAlt()
  {
    bool result = false;
    return result;
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static bool ReturnFalseAltTwo()
  {
    bool result = false;
    return result;
  }

  /// <summary>
  /// Reinterprets the first 8 bytes of slot as a DPopup address. Zero yields a null pointer and
  /// nothing is validated.
  /// </summary>
  internal static unsafe DesktopInterop.DPopup* ReadPointerValue(NativeLayouts.NativeBlock16Slot52* slot)
  {
    DesktopInterop.DPopup* result = (DesktopInterop.DPopup*) *(long*) slot;
    return result;
  }

  /// <summary>
  /// GetValuePointer returns the iterator's node address plus 32, and ReturnSameValue passes it
  /// through unchanged. For example, a node at 0x2000 gives 0x2020.
  /// </summary>
  internal static unsafe NativeLayouts.cif* GetTargetIterator(NativeLayouts.Block8Item31* iterator)
  {
    NativeLayouts.cif* result = ReturnSameValue(GetValuePointer(iterator));
    return result;
  }

  /// <summary>
  /// Negation of EqualIterators, so only the stored node addresses take part in the comparison.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool NotEqualIterators(NativeLayouts.Block8Item02* left, NativeLayouts.Block8Item02* _Right) => !EqualIterators(left, _Right);

  /// <summary>
  /// No memory is read: the list's own address is retyped as cid and passed through an identity
  /// helper.
  /// </summary>
  internal static unsafe NativeLayouts.cid* GetListHead(NativeLayouts.cia* list)
  {
    NativeLayouts.cid* result = ReturnSameList((NativeLayouts.cid*) list);
    return result;
  }

  /// <summary>
  /// Also a pure retype of the list address, through cij to cie; nothing is dereferenced.
  /// </summary>
  internal static unsafe NativeLayouts.cie* GetHeadNode(NativeLayouts.cia* list)
  {
    NativeLayouts.cie* result = CastToNodeBase((NativeLayouts.cij*) list);
    return result;
  }

  /// <summary>
  /// adjb with the list and key yields a node address. The caller-supplied iterator storage is then
  /// filled with that node and the list as its owner, and the same iterator pointer is returned.
  /// </summary>
  internal static unsafe NativeLayouts.Block8Item31* EmplaceWithKey(NativeLayouts.cia* list, NativeLayouts.Block8Item31* iterator, NativeLayouts.ElementRef* _Keyval)
  {
    NativeLayouts.Block8Item31* result;
    NativeLayouts.Block72Item04* _Off = adjb(list, _Keyval);
    NativeLayouts.cid* _Node1 = GetListHead(list);
    SetNodeAndList(iterator, _Off, _Node1);
    result = iterator;
    return result;
  }

  /// <summary>
  /// Reads the first 8-byte field of the list object as a node address and points the iterator at
  /// it, with the list recorded as owner. No node is allocated or linked here.
  /// </summary>
  internal static unsafe NativeLayouts.Block8Item31* InsertAtHead(NativeLayouts.cia* list, NativeLayouts.Block8Item31* iterator)
  {
    NativeLayouts.cid* _Node2 = GetListHead(list);
    SetNodeAndList(iterator, (NativeLayouts.Block72Item04*) *(long*) _Node2, _Node2);
    NativeLayouts.Block8Item31* result = iterator;
    return result;
  }

  /// <summary>
  /// Delegates to adje with the view retyped as NativeBlock16Slot52.
  /// </summary>
  internal static unsafe void ClearBase(NativeLayouts.NativeWeakView* view) => adje((NativeLayouts.NativeBlock16Slot52*) view);

  /// <summary>
  /// Retypes the iterator to Block8Item02 and forwards to SetNodeAndListCore; the original pointer
  /// is returned for chaining.
  /// </summary>
  internal static unsafe NativeLayouts.Block8Item31* SetNodeAndList(NativeLayouts.Block8Item31* iterator, NativeLayouts.Block72Item04* node, NativeLayouts.cid* list)
  {
    SetNodeAndListCore((NativeLayouts.Block8Item02*) iterator, node, list);
    return iterator;
  }

  /// <summary>
  /// Forwards to the cik InitializeIterator overload, which writes the node address and registers
  /// the list.
  /// </summary>
  internal static unsafe NativeLayouts.Block8Item02* SetNodeAndListCore(NativeLayouts.Block8Item02* iterator, NativeLayouts.Block72Item04* node, NativeLayouts.cid* list)
  {
    InitializeIterator((NativeLayouts.cik*) iterator, node, list);
    return iterator;
  }

  /// <summary>
  /// Identity: returns _Val unchanged.
  /// </summary>
  internal static unsafe NativeLayouts.cid* ReturnSameList(NativeLayouts.cid* _Val)
  {
    NativeLayouts.cid* result = _Val;
    return result;
  }

  /// <summary>
  /// Goes through ReturnSameValueAlt, which is also an identity, so the result equals the argument.
  /// </summary>
  internal static unsafe NativeLayouts.cif* ReturnSameValue(NativeLayouts.cif* _Val)
  {
    NativeLayouts.cif* result = ReturnSameValueAlt(_Val);
    return result;
  }

  /// <summary>
  /// Pure retype of the same address; no read.
  /// </summary>
  internal static unsafe NativeLayouts.cie* CastToNodeBase(NativeLayouts.cij* list)
  {
    NativeLayouts.cie* result = (NativeLayouts.cie*) list;
    return result;
  }

  /// <summary>
  /// The node address goes into the first 8 bytes before taf registers the list. EqualIterators,
  /// GetDataPointer and GetNodeEnd read only that first field, so it must hold the node for them to
  /// work.
  /// </summary>
  internal static unsafe NativeLayouts.cik* InitializeIterator(NativeLayouts.cik* iterator, NativeLayouts.Block72Item04* _Pnode, NativeLayouts.cid* _Plist)
  {
    *(long*) iterator = (long) _Pnode;
    taf((NativeLayouts._Iterator_base0*) iterator, (void*) _Plist);
    return iterator;
  }

  /// <summary>
  /// Retypes to Block8Item02 and defers to GetDataPointer for the +32 offset.
  /// </summary>
  internal static unsafe NativeLayouts.cif* GetValuePointer(NativeLayouts.Block8Item31* iterator)
  {
    NativeLayouts.cif* result = GetDataPointer((NativeLayouts.Block8Item02*) iterator);
    return result;
  }

  /// <summary>
  /// Compares only the first 8 bytes, which hold the node addresses. Two iterators on the same node
  /// but registered to different lists compare equal, and so do two iterators whose node field is
  /// zero.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool EqualIterators(NativeLayouts.Block8Item02* left, NativeLayouts.Block8Item02* _Right) => *(long*) left == *(long*) _Right;

  /// <summary>
  /// Resets the chunk with adhw, then fills it through adjw with _Right and _Px; the order matches
  /// the other reset-then-assign helpers.
  /// </summary>
  internal static unsafe NativeLayouts.NativeChunk* AssignFromPair(NativeLayouts.NativeChunk* chunk, NativeLayouts.AnimViewSource* _Right, DesktopInterop.DPopup* _Px)
  {
    adhw((NativeLayouts.NativeBlock16Slot52*) chunk);
    adjw((NativeLayouts.NativeBlock16Slot52*) chunk, _Right, _Px);
    return chunk;
  }

  /// <summary>
  /// Stores *_New_val into *_Val and returns the value *_Val held before, leaving *_New_val
  /// unchanged. For example, with *_Val = A and *_New_val = B, *_Val becomes B, A is returned and
  /// *_New_val stays B.
  /// </summary>
  internal static unsafe NativeLayouts.Block72Item04* SwapNodePointers(NativeLayouts.Block72Item04** _Val, NativeLayouts.Block72Item04** _New_val)
  {
    System.IntPtr num;
    NativeLayouts.Block72Item04* cihPtr = (NativeLayouts.Block72Item04*) *(long*) _Val;
    *(long*) _Val = *(long*) _New_val;
    num = (System.IntPtr) cihPtr;
    return (NativeLayouts.Block72Item04*) num;
  }

  /// <summary>
  /// Empty body: the pointer slot is neither read nor changed.
  /// </summary>
  internal static unsafe void ReleaseNodePointer(NativeLayouts.Block72Item04** _Obj)
  {
  }

  /// <summary>
  /// Identity: returns _Val unchanged.
  /// </summary>
  internal static unsafe NativeLayouts.cif* ReturnSameValueAlt(NativeLayouts.cif* _Val)
  {
    NativeLayouts.cif* result = _Val;
    return result;
  }

  /// <summary>
  /// tag is never read. tqv runs on _Val1 first; then tqh(args) is dereferenced to get the tag
  /// value that ConstructDefaultList builds the pair's storage with. The pair pointer is returned.
  /// </summary>
  internal static unsafe NativeLayouts.cim* ConstructPairValue(
    NativeLayouts.cim* pair,
    NativeLayouts._One_then_variadic_args_t tag,
    NativeLayouts.InsertValue* _Val1,
    NativeLayouts._Zero_then_variadic_args_t* args)
  {
    tqv(_Val1);
    ConstructDefaultList((NativeLayouts.cij*) pair, *tqh(args));
    return pair;
  }

  /// <summary>
  /// The payload lies 32 bytes after the start of the node. For example, a node at 0x1000 gives
  /// 0x1020. A zero node field gives 0x20, not null.
  /// </summary>
  internal static unsafe NativeLayouts.cif* GetDataPointer(NativeLayouts.Block8Item02* iterator) => (NativeLayouts.cif*) (*(long*) iterator + 32L);

  /// <summary>
  /// The allocator argument is ignored. The byte count is _Count * 72, so _Count 3 frees 216 bytes
  /// through tri. _Count must match the count used with AllocateNodes.
  /// </summary>
  internal static unsafe void DeallocateNodes(NativeLayouts.cie* _Al, NativeLayouts.Block72Item04* _Ptr, ulong _Count)
  {
    tri((void*) _Ptr, _Count * 72UL);
  }

  /// <summary>
  /// Same as GetListHead, but through ReturnSameListAlt; the result is the list's own address.
  /// </summary>
  internal static unsafe NativeLayouts.cid* GetListHeadAlt(NativeLayouts.cia* list)
  {
    NativeLayouts.cid* result = ReturnSameListAlt((NativeLayouts.cid*) list);
    return result;
  }

  /// <summary>
  /// The result of ReturnSameAllocator is discarded and tag is not read; adkg on the list viewed as
  /// cid does the actual setup.
  /// </summary>
  internal static unsafe NativeLayouts.cij* ConstructDefaultList(NativeLayouts.cij* list, NativeLayouts._Zero_then_variadic_args_t tag)
  {
    ReturnSameAllocator((NativeLayouts.cie*) list);
    adkg((NativeLayouts.cid*) list);
    return list;
  }

  /// <summary>
  /// The allocator is ignored. flags 0 means DestroyAndFree only runs DestroyBase and never frees
  /// the 40 bytes.
  /// </summary>
  internal static unsafe void DestroyNodeValue(NativeLayouts.cie* allocator, NativeLayouts.cif* _Ptr) => DestroyAndFree(_Ptr, 0U);

  /// <summary>
  /// Retype only; no read.
  /// </summary>
  internal static unsafe NativeLayouts.ElementRef* CastToFo(NativeLayouts.cif* _Val) => (NativeLayouts.ElementRef*) _Val;

  /// <summary>
  /// Identity: returns _Val unchanged.
  /// </summary>
  internal static unsafe NativeLayouts.cid* ReturnSameListAlt(NativeLayouts.cid* _Val)
  {
    NativeLayouts.cid* result = _Val;
    return result;
  }

  /// <summary>
  /// Retypes the list address through cim to InsertValue; nothing is dereferenced.
  /// </summary>
  internal static unsafe NativeLayouts.InsertValue* GetBaseFromIterator(NativeLayouts.cia* list)
  {
    NativeLayouts.InsertValue* result = CastToNo((NativeLayouts.cim*) list);
    return result;
  }

  /// <summary>
  /// DestroyBase always runs; the 40 bytes are freed only when bit 0 of flags is set. The pointer
  /// is returned either way, so it is stale after a freeing call.
  /// </summary>
  internal static unsafe void* DestroyAndFree(NativeLayouts.cif* value, uint flags)
  {
    DestroyBase(value);
    if ((flags & 1U) != 0U)
      delete((void*) value, 40UL);
    void* result = (void*) value;
    return result;
  }

  /// <summary>
  /// Delegates to tfb with the value viewed as ElementRef.
  /// </summary>
  internal static unsafe void DestroyBase(NativeLayouts.cif* value) => tfb((NativeLayouts.ElementRef*) value);

  internal static unsafe void ConstructNodeAt(NativeLayouts.Block72Item04** _Obj, NativeLayouts.Block72Item04** source) => *(long*) @new(8UL, (void*) ReturnSameNodePointer(_Obj)) = *(long*) ReturnSameNodePointerAlt(source);

  /// <summary>
  /// Retype only; no read.
  /// </summary>
  internal static unsafe NativeLayouts.InsertValue* CastToNo(NativeLayouts.cim* pair) => (NativeLayouts.InsertValue*) pair;

  /// <summary>
  /// The allocator is ignored; twl turns _Count into the argument for tuf, and the returned block
  /// is typed as 72-byte nodes.
  /// </summary>
  internal static unsafe NativeLayouts.Block72Item04* AllocateNodes(NativeLayouts.cie* allocator, ulong _Count)
  {
    NativeLayouts.Block72Item04* result = (NativeLayouts.Block72Item04*) tuf(twl(_Count));
    return result;
  }

  /// <summary>
  /// Identity: returns the allocator unchanged.
  /// </summary>
  internal static unsafe NativeLayouts.cie* ReturnSameAllocator(NativeLayouts.cie* allocator) => allocator;

  /// <summary>
  /// Identity: returns _Val unchanged.
  /// </summary>
  internal static unsafe NativeLayouts.Block72Item04** ReturnSameNodePointer(NativeLayouts.Block72Item04** _Val)
  {
    NativeLayouts.Block72Item04** result = _Val;
    return result;
  }

  /// <summary>
  /// Identity: returns _Arg unchanged.
  /// </summary>
  internal static unsafe NativeLayouts.Block72Item04** ReturnSameNodePointerAlt(NativeLayouts.Block72Item04** _Arg)
  {
    NativeLayouts.Block72Item04** result = _Arg;
    return result;
  }

  /// <summary>
  /// Returns _Where as is; size and tag are not read, so no memory is allocated. The tag type only
  /// selects this overload.
  /// </summary>
  internal static unsafe void* PlaceNew(ulong size, void* _Where, ah.__clr_placement_new_t tag) => _Where;

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static bool ReturnTrue() => true;

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static bool ReturnFalseFourth() => false;

  /// <summary>
  /// Calls tyb with the operands in reverse order, (rhs, lhs).
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsGreaterThan(NativeLayouts.hb* lhs, NativeLayouts.hb* rhs) => tyb(rhs, lhs);

  /// <summary>
  /// Negates tyb called with the operands in their given order.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsGreaterOrEqual(NativeLayouts.hb* lhs, NativeLayouts.hb* rhs) => !tyb(lhs, rhs);

  /// <summary>
  /// Delegates to zsf with the value viewed as ld.
  /// </summary>
  internal static unsafe void DisposeBase(DesktopInterop.are* value) => zsf((DesktopInterop.ld*) value);

  /// <summary>
  /// Retypes to arb and runs DestroyList.
  /// </summary>
  internal static unsafe void DisposeIterator(NativeLayouts.civ* value) => DestroyList((NativeLayouts.arb*) value);

  /// <summary>
  /// Depth-first walk of the visual tree below parent. Every ShimCanvas found gets shimHeight as
  /// its Height, and its own children are not visited. Any other child is searched recursively, so
  /// ShimCanvas elements nested under a ShimCanvas keep their height. parent itself is never
  /// tested.
  /// </summary>
  internal static void SetShimCanvasHeights(DependencyObject parent, double shimHeight)
  {
    DependencyObject dependencyObject = (DependencyObject) null;
    ShimCanvas shimCanvas = (ShimCanvas) null;
    // The child count is read again on every pass of the loop.
    for (int index = 0; index < VisualTreeHelper.GetChildrenCount(parent); ++index)
    {
      dependencyObject = VisualTreeHelper.GetChild(parent, index);
      shimCanvas = dependencyObject as ShimCanvas;
      // The as cast yields null for any child that is not a ShimCanvas, which sends that child
      // into the recursive branch.
      if (shimCanvas != null)
        shimCanvas.Height = shimHeight;
      else
        SetShimCanvasHeights(dependencyObject, shimHeight);
    }
  }

  /// <summary>
  /// Empty body; the view is not touched.
  /// </summary>
  internal static unsafe void NoOpTableView(DesktopInterop.DTableView* view)
  {
  }

  /// <summary>
  /// Compares the addresses that GetDObject returns, as unsigned native integers, so the order
  /// follows memory position. For example, 0x10 versus 0x20 gives true.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsLessThanPointers(NativeLayouts.ContextSource* _Left, NativeLayouts.ContextSource* _Right) => (nuint) (nint) GetDObject((NativeLayouts.NativeBlock16Slot49*) _Left) < (nuint) (nint) GetDObject((NativeLayouts.NativeBlock16Slot49*) _Right);

  /// <summary>
  /// Depth-first, pre-order search that returns the first ScrollViewer reached. parent itself is
  /// not tested. If child 0 has a ScrollViewer deep inside it and child 1 is a ScrollViewer, the
  /// deep one under child 0 wins.
  /// </summary>
  internal static ScrollViewer FindScrollViewer(DependencyObject parent)
  {
    ScrollViewer scrollViewer;
    DependencyObject child;
    for (int index = 0; index < VisualTreeHelper.GetChildrenCount(parent); ++index)
    {
      child = VisualTreeHelper.GetChild(parent, index);
      // Null children are skipped instead of being passed to the recursive call.
      if (child != null)
      {
        scrollViewer = child as ScrollViewer;
        if (scrollViewer != null)
          return scrollViewer;
        scrollViewer = Module1.FindScrollViewer(child);
        if (scrollViewer != null)
          return scrollViewer;
      }
    }
    // Reached only when no descendant is a ScrollViewer.
    return (ScrollViewer) null;
  }

  /// <summary>
  /// The second argument is never read. The result is true when aclz returns null.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsNullIterator(NativeLayouts.zq* _Left, void* unused) => aclz((NativeLayouts.NativeBlock16Slot30*) _Left) == null;

  /// <summary>
  /// Forwards to GetIteratorNode; GetIteratorValueAlt below is identical.
  /// </summary>
  internal static unsafe NativeLayouts.ContextSource* GetIteratorValue(NativeLayouts.cit* _It) => GetIteratorNode(_It);

  internal static unsafe NativeLayouts.ContextSource* GetIteratorValueAlt(NativeLayouts.cit* _It) => GetIteratorNode(_It);

  /// <summary>
  /// The second argument is unused. This is the exact complement of HasValue.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsNullNode(NativeLayouts.cgd* _Left, void* unused) => acmb((NativeLayouts.NativeBlock16Slot63*) _Left) == null;

  /// <summary>
  /// The 8-byte slot holds a GCHandle as an IntPtr. Converting a zero slot, as left by
  /// FreeGCHandle, throws InvalidOperationException. A Target of another type throws
  /// InvalidCastException, and a null Target returns null.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe DesktopInterop.DSysListView GetSysListViewTarget(ciw* handle) => (DesktopInterop.DSysListView) ((GCHandle) new IntPtr((void*) *(long*) handle)).Target;

  /// <summary>
  /// Same conversion and cast as GetSysListViewTarget.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe DesktopInterop.DSysListView GetSysListViewTargetAlt(ciw* handle) => (DesktopInterop.DSysListView) ((GCHandle) new IntPtr((void*) *(long*) handle)).Target;

  /// <summary>
  /// Retargets the existing handle; the slot value itself is not changed. The slot must already
  /// hold a live handle, or the conversion throws.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe ciw* SetSysListViewTarget(ciw* handle, DesktopInterop.DSysListView t)
  {
    GCHandle gcHandle = (GCHandle) new IntPtr((void*) *(long*) handle);
    gcHandle.Target = (object) t;
    ciw* ciwPtr = handle;
    return ciwPtr;
  }

  /// <summary>
  /// Frees the handle, then zeroes the slot so later reads fail on zero instead of using a stale
  /// handle. A second call on the same slot throws for that reason.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe void FreeGCHandle(ciw* handle)
  {
    ((GCHandle) new IntPtr((void*) *(long*) handle)).Free();
    *(long*) handle = 0L;
  }

  /// <summary>
  /// GCHandle.Alloc with no type makes a Normal handle, which keeps t reachable until freed. The
  /// new IntPtr overwrites whatever the slot held.
  /// </summary>
  internal static unsafe ciw* AllocateGCHandle(ciw* handle, DesktopInterop.DSysListView t)
  {
    *(long*) handle = (long) (IntPtr) GCHandle.Alloc((object) t);
    return handle;
  }

  /// <summary>
  /// Passes two views of the same list address, from GetArbHead and GetArbTail, to ador.
  /// </summary>
  internal static unsafe void DestroyList(NativeLayouts.arb* list) => ador(GetArbHead(list), GetArbTail(list));

  /// <summary>
  /// True when acmb returns a non-null pointer.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool HasValue(NativeLayouts.cgd* node) => acmb((NativeLayouts.NativeBlock16Slot63*) node) != null;

  /// <summary>
  /// acmq resets the target before ados copies from _Other; the target is returned for chaining.
  /// </summary>
  [SpecialName]
  internal static unsafe NativeLayouts.cgd* CopyAssign(NativeLayouts.cgd* target, NativeLayouts.cgd* _Other)
  {
    acmq((NativeLayouts.NativeBlock16Slot63*) target);
    ados((NativeLayouts.NativeBlock16Slot63*) target, _Other);
    return target;
  }

  /// <summary>
  /// Same test as IsNotNullIterator, without the unused second argument.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool HasNodeValue(NativeLayouts.zq* iterator) => aclz((NativeLayouts.NativeBlock16Slot30*) iterator) != null;

  /// <summary>
  /// Passes the DRect by value to ysq and returns target for chaining.
  /// </summary>
  internal static unsafe DesktopInterop.kz* SetRect(DesktopInterop.kz* target, DesktopInterop.DRect value)
  {
    ysq(target, value);
    DesktopInterop.kz* kzPtr = target;
    return kzPtr;
  }

  /// <summary>
  /// target is ignored; always false.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ReturnFalseFifth(DesktopInterop.ld* target) => ReturnFalseFourth();

  /// <summary>
  /// target is ignored; always false.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ReturnFalseSixth(DesktopInterop.ld* target) => ReturnFalseSeventh();

  /// <summary>
  /// target is ignored; always true.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ReturnTrueAlt(DesktopInterop.ld* target) => ReturnTrue();

  /// <summary>
  /// NoOpAssign has an empty body, so nothing is copied. The result only reports whether the first
  /// 8 bytes of both sides already match.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool AssignAndCompare(NativeLayouts.xc* left, NativeLayouts.xc* _Right)
  {
    NoOpAssign(left, _Right);
    return *(long*) left == *(long*) _Right;
  }

  /// <summary>
  /// Reads the node address from the handle's first 8 bytes and reuses the handle address, through
  /// ReturnSameNq, as the container. Both are passed to the cit InitializeIterator overload.
  /// </summary>
  internal static unsafe NativeLayouts.cit* InitializeFromHandle(NativeLayouts.hc* handle, NativeLayouts.cit* iterator)
  {
    NativeLayouts.nq* _Left1 = (NativeLayouts.nq*) handle;
    NativeLayouts.cit* cit;
    long _Off = *(long*) _Left1;
    NativeLayouts.nq* _Other2 = ReturnSameNq(_Left1);
    InitializeIterator(iterator, (NativeLayouts.ContextSource*) _Off, (NativeLayouts._Container_base0*) _Other2);
    cit = iterator;
    return cit;
  }

  /// <summary>
  /// Same shape as DeleteWithFlag: ClearListBase always runs, and the 16 bytes are freed only when
  /// bit 0 of flags is set.
  /// </summary>
  internal static unsafe void* DeleteListWithFlag(NativeLayouts.NativeWeakSource* list, uint flags)
  {
    ClearListBase(list);
    if ((flags & 1U) != 0U)
      delete((void*) list, 16UL);
    void* result = (void*) list;
    return result;
  }

  /// <summary>
  /// Delegates to acnz with the iterator viewed as xc; returns the iterator for chaining.
  /// </summary>
  internal static unsafe NativeLayouts.cit* InitializeIterator(NativeLayouts.cit* iterator, NativeLayouts.ContextSource* node, NativeLayouts._Container_base0* container)
  {
    acnz((NativeLayouts.xc*) iterator, node, container);
    return iterator;
  }

  /// <summary>
  /// Empty body; neither iterator is read.
  /// </summary>
  internal static unsafe void NoOpRange(NativeLayouts.cit* _First, NativeLayouts.cit* _Last)
  {
  }

  /// <summary>
  /// The address from tkn(_UIt) is read as a node pointer and written into the iterator's first
  /// field. The registered container is not changed.
  /// </summary>
  internal static unsafe void AssignIteratorFromNode(NativeLayouts.cit* _It, NativeLayouts.ContextSource** _UIt) => AssignNodeToIterator((NativeLayouts.xc*) _It, (NativeLayouts.ContextSource*) *(long*) tkn(_UIt));

  /// <summary>
  /// Resets with acmq, then copies from _Other with adps.
  /// </summary>
  internal static unsafe NativeLayouts.NativeWeakSource* AssignList(NativeLayouts.NativeWeakSource* list, NativeLayouts.cgd* _Other)
  {
    acmq((NativeLayouts.NativeBlock16Slot63*) list);
    adps((NativeLayouts.NativeBlock16Slot63*) list, (NativeLayouts.NativeBlock16Slot63*) _Other);
    return list;
  }

  /// <summary>
  /// The second argument is unused; true when aclz returns non-null.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsNotNullIterator(NativeLayouts.zq* _Left, void* unused) => aclz((NativeLayouts.NativeBlock16Slot30*) _Left) != null;

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static bool ReturnFalseSeventh() => false;

  /// <summary>
  /// Identity: returns _Val unchanged.
  /// </summary>
  internal static unsafe NativeLayouts.nq* ReturnSameNq(NativeLayouts.nq* _Val)
  {
    NativeLayouts.nq* _Tmp = _Val;
    return _Tmp;
  }

  /// <summary>
  /// GetPairBase applies the same +32 offset as GetNodeEnd, and the identity helper passes the
  /// result through.
  /// </summary>
  internal static unsafe NativeLayouts.aqz* GetPairEndPointer(NativeLayouts.Block8Item32* pair)
  {
    NativeLayouts.aqz* result = ReturnSamePairEndAlt(GetPairBase(pair));
    return result;
  }

  /// <summary>
  /// Negation of EqualNodes, which compares only the node addresses.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool NotEqualNodes(NativeLayouts.Block8Item03* node, NativeLayouts.Block8Item03* _Right) => !EqualNodes(node, _Right);

  /// <summary>
  /// Delegates to adqe with the node viewed as arp and returns the same pointer.
  /// </summary>
  internal static unsafe NativeLayouts.Block8Item03* ResetNode(NativeLayouts.Block8Item03* node)
  {
    adqe((NativeLayouts.arp*) node);
    NativeLayouts.Block8Item03* result = node;
    return result;
  }

  /// <summary>
  /// GetNodeEnd adds 32 to the stored node address; the identity helper returns it as is.
  /// </summary>
  internal static unsafe NativeLayouts.aqz* GetNodeEndPointer(NativeLayouts.Block8Item03* node)
  {
    NativeLayouts.aqz* result = ReturnSamePairEnd(GetNodeEnd(node));
    return result;
  }

  /// <summary>
  /// Retypes the list address as arg; no read.
  /// </summary>
  internal static unsafe NativeLayouts.arg* GetArbHead(NativeLayouts.arb* list)
  {
    NativeLayouts.arg* result = ReturnSameArg((NativeLayouts.arg*) list);
    return result;
  }

  /// <summary>
  /// Retypes through ciy to cix. The result is the same address that GetArbHead returns.
  /// </summary>
  internal static unsafe NativeLayouts.cix* GetArbTail(NativeLayouts.arb* list)
  {
    NativeLayouts.cix* result = CastToListBase((NativeLayouts.ciy*) list);
    return result;
  }

  /// <summary>
  /// Mirrors EmplaceWithKey for the arb list: adpx gives the node, and the pair iterator is pointed
  /// at it with the list head as owner.
  /// </summary>
  internal static unsafe NativeLayouts.Block8Item32* EmplaceWithKeyPair(NativeLayouts.arb* list, NativeLayouts.Block8Item32* pair, NativeLayouts.ElementRef* _Keyval)
  {
    NativeLayouts.Block8Item32* result;
    NativeLayouts.Block72Item05* _Off = adpx(list, _Keyval);
    NativeLayouts.arg* _Node1 = GetArbHead(list);
    SetPairNodeAndList(pair, _Off, _Node1);
    result = pair;
    return result;
  }

  /// <summary>
  /// Reads the list's first 8-byte field as a node address and binds the iterator to it; nothing is
  /// allocated or linked.
  /// </summary>
  internal static unsafe NativeLayouts.Block8Item03* InsertNodeAtHead(NativeLayouts.arb* list, NativeLayouts.Block8Item03* node)
  {
    NativeLayouts.arg* _Node2 = GetArbHeadAlt(list);
    SetNodeAndListPair(node, (NativeLayouts.Block72Item05*) *(long*) _Node2, _Node2);
    NativeLayouts.Block8Item03* result = node;
    return result;
  }

  /// <summary>
  /// Same as InsertNodeAtHead but fills a Block8Item32 through SetPairNodeAndList.
  /// </summary>
  internal static unsafe NativeLayouts.Block8Item32* InsertPairAtHead(NativeLayouts.arb* list, NativeLayouts.Block8Item32* pair)
  {
    NativeLayouts.arg* _Node2 = GetArbHead(list);
    SetPairNodeAndList(pair, (NativeLayouts.Block72Item05*) *(long*) _Node2, _Node2);
    NativeLayouts.Block8Item32* aqyPtr = pair;
    return aqyPtr;
  }

  /// <summary>
  /// Delegates to adqb with the list viewed as NativeBlock16Slot63.
  /// </summary>
  internal static unsafe void ClearListBase(NativeLayouts.NativeWeakSource* list) => adqb((NativeLayouts.NativeBlock16Slot63*) list);

  /// <summary>
  /// Empty body; neither side is changed.
  /// </summary>
  internal static unsafe void NoOpAssign(NativeLayouts.xc* left, NativeLayouts.xc* _Right)
  {
  }

  /// <summary>
  /// Reads the iterator's first 8 bytes as a ContextSource address and passes it through ForwardHd.
  /// </summary>
  internal static unsafe NativeLayouts.ContextSource* GetIteratorNode(NativeLayouts.cit* iterator) => ForwardHd((NativeLayouts.ContextSource*) *(long*) iterator);

  /// <summary>
  /// Retypes to Block8Item03 and forwards; returns the original pointer.
  /// </summary>
  internal static unsafe NativeLayouts.Block8Item32* SetPairNodeAndList(NativeLayouts.Block8Item32* pair, NativeLayouts.Block72Item05* node, NativeLayouts.arg* list)
  {
    SetNodeAndListPair((NativeLayouts.Block8Item03*) pair, node, list);
    return pair;
  }

  /// <summary>
  /// Forwards to InitializePairIterator with the iterator viewed as arp.
  /// </summary>
  internal static unsafe NativeLayouts.Block8Item03* SetNodeAndListPair(NativeLayouts.Block8Item03* iterator, NativeLayouts.Block72Item05* node, NativeLayouts.arg* list)
  {
    InitializePairIterator((NativeLayouts.arp*) iterator, node, list);
    return iterator;
  }

  /// <summary>
  /// aclc resets the target before adqp assigns ForwardHd(_Right) together with _Px.
  /// </summary>
  internal static unsafe NativeLayouts.zq* AssignFromNode(NativeLayouts.zq* target, NativeLayouts.ContextSource* _Right, DesktopInterop.DDataController* _Px)
  {
    aclc((NativeLayouts.NativeBlock16Slot30*) target);
    adqp((NativeLayouts.NativeBlock16Slot30*) target, ForwardHd(_Right), _Px);
    return target;
  }

  /// <summary>
  /// Identity: returns _Val unchanged.
  /// </summary>
  internal static unsafe NativeLayouts.arg* ReturnSameArg(NativeLayouts.arg* _Val)
  {
    NativeLayouts.arg* result = _Val;
    return result;
  }

  internal static unsafe NativeLayouts.aqz* ReturnSamePairEnd(NativeLayouts.aqz* _Val)
  {
    NativeLayouts.aqz* result = ReturnSamePairEndTwo(_Val);
    return result;
  }

  internal static unsafe NativeLayouts.aqz* ReturnSamePairEndAlt(NativeLayouts.aqz* _Val)
  {
    NativeLayouts.aqz* result = ReturnSamePairEndThree(_Val);
    return result;
  }

  internal static unsafe NativeLayouts.cix* CastToListBase(NativeLayouts.ciy* list)
  {
    NativeLayouts.cix* result = (NativeLayouts.cix*) list;
    return result;
  }

  /// <summary>
  /// Same two steps as the cik InitializeIterator: the node address goes into the first field, then
  /// taf registers the list.
  /// </summary>
  internal static unsafe NativeLayouts.arp* InitializePairIterator(NativeLayouts.arp* iterator, NativeLayouts.Block72Item05* _Pnode, NativeLayouts.arg* _Plist)
  {
    *(long*) iterator = (long) _Pnode;
    taf((NativeLayouts._Iterator_base0*) iterator, (void*) _Plist);
    return iterator;
  }

  /// <summary>
  /// Retypes the pair to Block8Item03 so GetNodeEnd applies the +32 payload offset.
  /// </summary>
  internal static unsafe NativeLayouts.aqz* GetPairBase(NativeLayouts.Block8Item32* pair)
  {
    NativeLayouts.aqz* result = GetNodeEnd((NativeLayouts.Block8Item03*) pair);
    return result;
  }

  /// <summary>
  /// Compares only the first 8 bytes, the node addresses.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool EqualNodes(NativeLayouts.Block8Item03* node, NativeLayouts.Block8Item03* _Right) => *(long*) node == *(long*) _Right;

  /// <summary>
  /// Payload address is node + 32. For example, node 0x3000 gives 0x3020; a zero node gives 0x20.
  /// </summary>
  internal static unsafe NativeLayouts.aqz* GetNodeEnd(NativeLayouts.Block8Item03* node) => (NativeLayouts.aqz*) (*(long*) node + 32L);

  internal static unsafe NativeLayouts.arg* GetArbHeadAlt(NativeLayouts.arb* list)
  {
    NativeLayouts.arg* result = ReturnSameArgAlt((NativeLayouts.arg*) list);
    return result;
  }

  /// <summary>
  /// Writes only the iterator's first 8 bytes; the rest of the iterator is left as it was.
  /// </summary>
  internal static unsafe void AssignNodeToIterator(NativeLayouts.xc* iterator, NativeLayouts.ContextSource* _It) => *(long*) iterator = (long) ReturnSameNodeHandle(_It);

  /// <summary>
  /// Resets with acmq, then adrb assigns _Right together with the table view _Px.
  /// </summary>
  internal static unsafe NativeLayouts.cgd* AssignFromTableView(NativeLayouts.cgd* target, NativeLayouts.AnimViewSource* _Right, DesktopInterop.DTableView* _Px)
  {
    acmq((NativeLayouts.NativeBlock16Slot63*) target);
    adrb((NativeLayouts.NativeBlock16Slot63*) target, _Right, _Px);
    return target;
  }

  /// <summary>
  /// Works like SwapNodePointers: *_Val takes *_New_val, and the old *_Val is returned.
  /// </summary>
  internal static unsafe NativeLayouts.Block72Item05* SwapPairNodePointers(NativeLayouts.Block72Item05** _Val, NativeLayouts.Block72Item05** _New_val)
  {
    System.IntPtr num;
    NativeLayouts.Block72Item05* arfPtr = (NativeLayouts.Block72Item05*) *(long*) _Val;
    *(long*) _Val = *(long*) _New_val;
    num = (System.IntPtr) arfPtr;
    return (NativeLayouts.Block72Item05*) num;
  }

  /// <summary>
  /// Empty body: the pointer slot is neither read nor changed.
  /// </summary>
  internal static unsafe void ReleasePairNodePointer(NativeLayouts.Block72Item05** _Obj)
  {
  }

  internal static unsafe NativeLayouts.aqz* ReturnSamePairEndTwo(NativeLayouts.aqz* _Val)
  {
    NativeLayouts.aqz* result = _Val;
    return result;
  }

  internal static unsafe NativeLayouts.aqz* ReturnSamePairEndThree(NativeLayouts.aqz* _Val)
  {
    NativeLayouts.aqz* result = _Val;
    return result;
  }

  internal static unsafe NativeLayouts.arg* ReturnSameArgAlt(NativeLayouts.arg* _Val)
  {
    NativeLayouts.arg* result = _Val;
    return result;
  }

  /// <summary>
  /// tag is not read. tqv runs on _Val1, then ConstructEmptyPairList builds the pair storage with
  /// the tag value from tqh(args).
  /// </summary>
  internal static unsafe NativeLayouts.ary* ConstructPairList(
    NativeLayouts.ary* pair,
    NativeLayouts._One_then_variadic_args_t tag,
    NativeLayouts.InsertValue* _Val1,
    NativeLayouts._Zero_then_variadic_args_t* args)
  {
    tqv(_Val1);
    ConstructEmptyPairList((NativeLayouts.ciy*) pair, *tqh(args));
    return pair;
  }

  internal static unsafe NativeLayouts.ContextSource* ReturnSameNodeHandle(NativeLayouts.ContextSource* _Ptr)
  {
    NativeLayouts.ContextSource* result = _Ptr;
    return result;
  }

  /// <summary>
  /// The allocator is ignored; frees _Count * 72 bytes. For example, 2 nodes free 144 bytes.
  /// </summary>
  internal static unsafe void DeallocatePairNodes(NativeLayouts.cix* _Al, NativeLayouts.Block72Item05* _Ptr, ulong _Count)
  {
    tri((void*) _Ptr, _Count * 72UL);
  }

  /// <summary>
  /// The result of ReturnSameAllocatorPair is discarded and the tag is unused; adrk on the list
  /// viewed as arg does the setup.
  /// </summary>
  internal static unsafe NativeLayouts.ciy* ConstructEmptyPairList(NativeLayouts.ciy* list, NativeLayouts._Zero_then_variadic_args_t tag)
  {
    ReturnSameAllocatorPair((NativeLayouts.cix*) list);
    adrk((NativeLayouts.arg*) list);
    return list;
  }

  /// <summary>
  /// flags 0, so the payload is destroyed in place and its 40 bytes are never freed here.
  /// </summary>
  internal static unsafe void DestroyPairValue(NativeLayouts.cix* allocator, NativeLayouts.aqz* _Ptr) => DestroyPairAndFree(_Ptr, 0U);

  internal static unsafe NativeLayouts.ElementRef* CastToFoPair(NativeLayouts.aqz* _Val) => (NativeLayouts.ElementRef*) _Val;

  /// <summary>
  /// Retypes through ary to InsertValue; no read.
  /// </summary>
  internal static unsafe NativeLayouts.InsertValue* GetPairNoHandle(NativeLayouts.arb* list)
  {
    NativeLayouts.InsertValue* result = CastToNoPair((NativeLayouts.ary*) list);
    return result;
  }

  /// <summary>
  /// DestroyPairBase always runs; the 40 bytes are freed only when bit 0 of flags is set.
  /// </summary>
  internal static unsafe void* DestroyPairAndFree(NativeLayouts.aqz* value, uint flags)
  {
    DestroyPairBase(value);
    if ((flags & 1U) != 0U)
      delete((void*) value, 40UL);
    void* result = (void*) value;
    return result;
  }

  internal static unsafe void DestroyPairBase(NativeLayouts.aqz* value) => tfb((NativeLayouts.ElementRef*) value);

  internal static unsafe void ConstructPairNodeAt(NativeLayouts.Block72Item05** _Obj, NativeLayouts.Block72Item05** source) => *(long*) @new(8UL, (void*) ReturnSamePairNodePointer(_Obj)) = *(long*) ReturnSamePairNodePointerAlt(source);

  internal static unsafe NativeLayouts.InsertValue* CastToNoPair(NativeLayouts.ary* pair) => (NativeLayouts.InsertValue*) pair;

  /// <summary>
  /// The allocator is ignored; the block from tuf(twl(_Count)) is typed as 72-byte pair nodes.
  /// </summary>
  internal static unsafe NativeLayouts.Block72Item05* AllocatePairNodes(NativeLayouts.cix* allocator, ulong _Count)
  {
    NativeLayouts.Block72Item05* result = (NativeLayouts.Block72Item05*) tuf(twl(_Count));
    return result;
  }

  internal static unsafe NativeLayouts.cix* ReturnSameAllocatorPair(NativeLayouts.cix* allocator) => allocator;

  internal static unsafe NativeLayouts.Block72Item05** ReturnSamePairNodePointer(NativeLayouts.Block72Item05** _Val)
  {
    NativeLayouts.Block72Item05** result = _Val;
    return result;
  }

  internal static unsafe NativeLayouts.Block72Item05** ReturnSamePairNodePointerAlt(NativeLayouts.Block72Item05** _Arg)
  {
    NativeLayouts.Block72Item05** result = _Arg;
    return result;
  }

  /// <summary>
  /// Same as the other PlaceNew; only the tag type differs, which selects this overload.
  /// </summary>
  internal static unsafe void* PlaceNew(ulong size, void* _Where, ax.__clr_placement_new_t tag) => _Where;

  /// <summary>
  /// The view is ignored; always true.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ReturnTrueScrollView(DesktopInterop.DScrollViewXp* view) => true;

  /// <summary>
  /// Views the handle as PointerObjectA and copies from source through CopyAssignString; returns
  /// the handle.
  /// </summary>
  internal static unsafe DesktopInterop.da.__l2.ObjectHandle* AssignFromStringRange(DesktopInterop.da.__l2.ObjectHandle* handle, NativeLayouts.PointerObjectA* source)
  {
    CopyAssignString((NativeLayouts.PointerObjectA*) handle, source);
    return handle;
  }

  /// <summary>
  /// Views the handle as PointerObjectA and releases it through ReleasePointerA.
  /// </summary>
  internal static unsafe void DisposeStringBase(DesktopInterop.da.__l2.ObjectHandle* handle) => ReleasePointerA((NativeLayouts.PointerObjectA*) handle);

  /// <summary>
  /// tbt runs on the node before adsy assigns from _Other, the same reset-then-assign order used
  /// above.
  /// </summary>
  internal static unsafe NativeLayouts.ContextSource* AssignNodeFromOther(NativeLayouts.ContextSource* node, NativeLayouts.cak* _Other)
  {
    tbt((NativeLayouts.NativeBlock16Slot49*) node);
    adsy((NativeLayouts.NativeBlock16Slot49*) node, _Other);
    return node;
  }

  /// <summary>
  /// Same slot rules as GetSysListViewTarget: a zero slot throws, and a non-ScrollViewer Target
  /// throws on the cast.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe ScrollViewer GetScrollViewerTarget(cjc* handle) => (ScrollViewer) ((GCHandle) new IntPtr((void*) *(long*) handle)).Target;

  [SecuritySafeCritical]
  internal static unsafe ScrollViewer GetScrollViewerTargetAlt(cjc* handle) => (ScrollViewer) ((GCHandle) new IntPtr((void*) *(long*) handle)).Target;

  /// <summary>
  /// Frees the handle and zeroes the slot, so a later read or free through this slot throws.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeScrollViewerHandle(cjc* handle)
  {
    ((GCHandle) new IntPtr((void*) *(long*) handle)).Free();
    *(long*) handle = 0L;
  }

  /// <summary>
  /// Stores a new Normal GCHandle for t, overwriting the slot's previous contents.
  /// </summary>
  internal static unsafe cjc* AllocateScrollViewerHandle(cjc* handle, ScrollViewer t)
  {
    *(long*) handle = (long) (IntPtr) GCHandle.Alloc((object) t);
    return handle;
  }

  /// <summary>
  /// abro resets the target, then abta copies from _Other.
  /// </summary>
  [SpecialName]
  internal static unsafe NativeLayouts.PointerObjectA* CopyAssignString(NativeLayouts.PointerObjectA* target, NativeLayouts.PointerObjectA* _Other)
  {
    abro((NativeLayouts.NativeBlock16Slot57*) target);
    abta((NativeLayouts.NativeBlock16Slot57*) target, (NativeLayouts.NativeBlock16Slot57*) _Other);
    return target;
  }

  /// <summary>
  /// Retargets an existing handle to any object without a type check. The slot must hold a live
  /// handle, and the slot value is not changed.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe buw* SetHandleTarget(buw* handle, object t)
  {
    GCHandle gcHandle = (GCHandle) new IntPtr((void*) *(long*) handle);
    gcHandle.Target = t;
    buw* buwPtr = handle;
    return buwPtr;
  }

  internal static unsafe DesktopInterop.da.__l2.ObjectHandle* ReturnSameStringHandle(DesktopInterop.da.__l2.ObjectHandle* _Arg)
  {
    DesktopInterop.da.__l2.ObjectHandle* result = _Arg;
    return result;
  }

  /// <summary>
  /// ReturnTrueString always returns true, so the early return is never taken. PlacementNew is
  /// given 24 bytes and the list's address, adtb builds the buffer from _Val, and the result is
  /// passed to tog as an AlertNode.
  /// </summary>
  internal static unsafe void AddStringIfPresent(NativeLayouts.ItemList* list, DesktopInterop.da.__l2.ObjectHandle* _Val)
  {
    if (!ReturnTrueString(_Val))
      return;
    NativeLayouts.PointerBuffer* buffer = (NativeLayouts.PointerBuffer*) PlacementNew(24UL, (void*) list);
    tog(list, (NativeLayouts.AlertNode*) adtb(buffer, ReturnSameStringHandle(_Val)));
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ReturnTrueString(DesktopInterop.da.__l2.ObjectHandle* _Arg) => true;

  /// <summary>
  /// ReleasePointerBuffer runs with flags 0. Only when _Dealloc is true does yhc release 24 bytes,
  /// the same size that AddStringIfPresent uses.
  /// </summary>
  internal static unsafe void DestroyStringNode(
    NativeLayouts.PointerBuffer* buffer,
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc)
  {
    ReleasePointerBuffer(buffer, 0U);
    if (!_Dealloc)
      return;
    yhc((void*) buffer, 24UL);
  }
}
