/*
 * Low-level helpers that keep fixed-layout records in raw memory and connect them to managed WPF
 * and HTTP objects. Most methods reinterpret a wrapper pointer as its underlying slot type and
 * delegate to another routine, so a wrapper and its slot share one address; many others just
 * return their argument. Slot pushers check a value, obtain a 16-byte node, build it around the
 * value and append it to an item list, and the matching node destructors free the same 16 bytes.
 * List and map helpers build iterators from a head and a node pointer, compare iterators by node
 * pointer, and read values 32 bytes into a node. The Rooted* holders store a GCHandle as a 64-bit
 * integer in their first 8 bytes, so each holder must be allocated before it is set or read and
 * freed last.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Security;
using System.Windows.Data;
using System.Windows;


internal partial class Module1
{
internal static unsafe void PushDrawViewSlot (NativeLayouts.ItemList *list, DrawViewSlot *_Val)
{
// CanStoreDrawViewSlot always returns true, so execution always continues to node construction.
if (!CanStoreDrawViewSlot(_Val))
{
    return;

}
// The node takes 16 bytes, which is the same size DestroyDrawViewSlotNode passes to FreeSized.
// Keep the two sizes equal if the node layout changes.
NativeLayouts.DrawViewSlotNode *node = (NativeLayouts.DrawViewSlotNode*)  PlacementNew((ulong)16uL,(void*)list);
// The value goes through ForwardDrawViewSlot unchanged. The typed node is cast to the list's
// common node type so AppendNode can link it.
AppendNode(list, (NativeLayouts.AlertNode*)ConstructDrawViewSlotNode(node, ForwardDrawViewSlot(_Val)));
}


/// <summary>
/// Returns the pointer it receives, unchanged. PushDrawViewRefSlot passes each value through this
/// method before it builds a node.
/// </summary>
internal static unsafe DrawViewRefSlot *RelayDrawViewRefSlot (DrawViewRefSlot *_Arg)
{
DrawViewRefSlot *result = _Arg;
return result;
}


internal static unsafe void PushDrawViewRefSlot (NativeLayouts.ItemList *list, DrawViewRefSlot *_Val)
{
// CanStoreDrawViewRefSlot always returns true, so this early return does not run.
if (!CanStoreDrawViewRefSlot(_Val))
{
    return;

}
// This node is also 16 bytes, which matches the free in DestroyDrawViewRefSlotNode.
NativeLayouts.DrawViewRefSlotNode *node = (NativeLayouts.DrawViewRefSlotNode*)  PlacementNew((ulong)16uL,(void*)list);
AppendNode(list, (NativeLayouts.AlertNode*)ConstructDrawViewRefSlotNode(node, RelayDrawViewRefSlot(_Val)));
}


internal static unsafe ParentSlot *RelayParentSlot (ParentSlot *_Arg)
{
ParentSlot *result = _Arg;
return result;
}


internal static unsafe void PushParentSlot (NativeLayouts.ItemList *list, ParentSlot *_Val)
{
// CanStoreParentSlot always returns true, so control always reaches the allocation.
if (!CanStoreParentSlot(_Val))
{
    return;

}
// This is the same 16-byte pattern, and DestroyParentSlotNode releases it.
NativeLayouts.ParentSlotNode *node = (NativeLayouts.ParentSlotNode*)  PlacementNew((ulong)16uL,(void*)list);
AppendNode(list, (NativeLayouts.AlertNode*)ConstructParentSlotNode(node, RelayParentSlot(_Val)));
}


/// <summary>
/// Copy-constructs self from a ScrollLink. Self is reset to empty first, so CopyScrollViewPtr never
/// sees uninitialised bytes. Both pointers are read as the same slot layout.
/// </summary>
internal static unsafe NativeLayouts.PointerObjectA *CopyFromScrollLink (NativeLayouts.PointerObjectA *self, NativeLayouts.ScrollLink *_Other)
{
InitScrollViewPtr(( NativeLayouts.NativeBlock16Slot57*)self);
CopyScrollViewPtr(( NativeLayouts.NativeBlock16Slot57*)self, ( NativeLayouts.NativeBlock16Slot57*)_Other);
return self;
}


/// <summary>
/// Copy-constructs self from a DrawViewHandle in two steps: it empties self, then copies the slot
/// from _Other.
/// </summary>
internal static unsafe NativeLayouts.PointerObjectB *CopyFromDrawViewHandle (NativeLayouts.PointerObjectB *self, NativeLayouts.DrawViewHandle *_Other)
{
InitDrawViewPtr(( NativeLayouts.NativeBlock16Slot33*)self);
CopyDrawViewPtr(( NativeLayouts.NativeBlock16Slot33*)self, ( NativeLayouts.NativeBlock16Slot33*)_Other);
return self;
}


internal static unsafe NativeLayouts.ScrollLink *ForwardScrollLink (NativeLayouts.ScrollLink *_Arg)
{
NativeLayouts.ScrollLink *result = _Arg;
return result;
}


internal static unsafe NativeLayouts.DrawViewHandle *ForwardDrawViewHandle (NativeLayouts.DrawViewHandle *_Arg)
{
NativeLayouts.DrawViewHandle *result = _Arg;
return result;
}


/// <summary>
/// Reads the first 8 bytes of the slot as the DScrollView pointer. That field is the one later read
/// back as the held view.
/// </summary>
internal static unsafe DesktopInterop.DScrollView *GetScrollView (NativeLayouts.NativeBlock16Slot57 *self)
{
return *((DesktopInterop.DScrollView**)(self));
}


/// <summary>
/// Reads the first 8 bytes of the slot as the DDrawView pointer.
/// </summary>
internal static unsafe DesktopInterop.DDrawView *GetDrawView (NativeLayouts.NativeBlock16Slot33 *self)
{
return *((DesktopInterop.DDrawView**)(self));
}


/// <summary>
/// Releases the slot that self is viewed as. The view pointer is released through
/// ReleaseScrollViewPtr.
/// </summary>
internal static unsafe void ReleasePointerA (NativeLayouts.PointerObjectA *self)
{
ReleaseScrollViewPtr(( NativeLayouts.NativeBlock16Slot57*)self);
}


internal static unsafe void ReleasePointerB (NativeLayouts.PointerObjectB *self)
{
ReleaseDrawViewPtr(( NativeLayouts.NativeBlock16Slot33*)self);
}


/// <summary>
/// Copies element to element through the shared 16-byte slot layout. It returns nothing, so the
/// caller must already hold self.
/// </summary>
internal static unsafe void CopyIteratorElement (NativeLayouts.IteratorElement *self, NativeLayouts.IteratorElement *_Other)
{
CopyNativeSlot(( NativeLayouts.NativeBlock16Slot24*)self, (NativeLayouts.NativeBlock16Slot24*)_Other);
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool CanStoreDrawViewSlot (DrawViewSlot *_Arg)
{
bool result = true;
return result;
}


/// <summary>
/// Builds a ScrollLink from a raw view pointer. It empties the slot first and then resets it with
/// _Right and _Px, so the reset always starts from a known empty state.
/// </summary>
internal static unsafe NativeLayouts.ScrollLink *InitScrollLink (NativeLayouts.ScrollLink *self, NativeLayouts.IteratorElement *_Right, DesktopInterop.DScrollView *_Px)
{
InitScrollViewPtr(( NativeLayouts.NativeBlock16Slot57*)self);
ResetScrollViewPtr(( NativeLayouts.NativeBlock16Slot57*)self, _Right, _Px);
return self;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool CanStoreDrawViewRefSlot (DrawViewRefSlot *_Arg)
{
bool result = true;
return result;
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool CanStoreParentSlot (ParentSlot *_Arg)
{
bool result = true;
return result;
}


/// <summary>
/// Runs no per-field teardown. Memory is returned only when _Dealloc is true, and then exactly 16
/// bytes, the size PushParentSlot requested. When _Dealloc is false, the caller still owns the
/// storage.
/// </summary>
internal static unsafe void DestroyParentSlotNode (NativeLayouts.ParentSlotNode *self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
{
if (_Dealloc)
{
    FreeSized((void*)self, (ulong)16uL);
}
}


internal static unsafe void DestroyDrawViewRefSlotNode (NativeLayouts.DrawViewRefSlotNode *self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
{
if (_Dealloc)
{
    FreeSized((void*)self, (ulong)16uL);
}
}


internal static unsafe void DestroyDrawViewSlotNode (NativeLayouts.DrawViewSlotNode *self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
{
if (_Dealloc)
{
    FreeSized((void*)self, (ulong)16uL);
}
}


/// <summary>
/// Mirrors InitScrollLink for draw views: it empties the slot, then resets it from _Right and _Px.
/// </summary>
internal static unsafe NativeLayouts.DrawViewHandle *InitDrawViewHandle (NativeLayouts.DrawViewHandle *self, NativeLayouts.AnimViewSource *_Right, DesktopInterop.DDrawView *_Px)
{
InitDrawViewPtr(( NativeLayouts.NativeBlock16Slot33*)self);
ResetDrawViewPtr(( NativeLayouts.NativeBlock16Slot33*)self, _Right, _Px);
return self;
}


/// <summary>
/// Returns its argument unchanged, so a move of a slot is only the pointer itself.
/// </summary>
internal static unsafe ParentSlot *MoveParentSlot (ParentSlot *_Val)
{
ParentSlot *result = _Val;
return result;
}


/// <summary>
/// Passes the slot to ReleaseParentSlot. It frees no memory, so node storage must be freed
/// separately, for example through DestroyParentSlotNode.
/// </summary>
internal static unsafe void DestroyParentSlot (ParentSlot *_Obj)
{
ReleaseParentSlot(_Obj);
}


internal static unsafe ParentSlot *ForwardParentSlotArg (ParentSlot *_Arg)
{
ParentSlot *result = _Arg;
return result;
}


internal static unsafe DrawViewRefSlot *MoveDrawViewRefSlot (DrawViewRefSlot *_Val)
{
DrawViewRefSlot *result = _Val;
return result;
}


internal static unsafe void DestroyDrawViewRefSlot (DrawViewRefSlot *_Obj)
{
ReleaseDrawViewRefSlot(_Obj);
}


internal static unsafe DrawViewRefSlot *ForwardDrawViewRefSlotArg (DrawViewRefSlot *_Arg)
{
DrawViewRefSlot *result = _Arg;
return result;
}


internal static unsafe DrawViewSlot *MoveDrawViewSlot (DrawViewSlot *_Val)
{
DrawViewSlot *result = _Val;
return result;
}


internal static unsafe void DestroyDrawViewSlot (DrawViewSlot *_Obj)
{
ReleaseDrawViewSlot(_Obj);
}


internal static unsafe DrawViewSlot *ForwardDrawViewSlotArg (DrawViewSlot *_Arg)
{
DrawViewSlot *result = _Arg;
return result;
}


/// <summary>
/// Assignment copies the 8-byte value from other into self and returns self so calls can be
/// chained. Nothing else in the slot is touched.
/// </summary>
[SpecialName]
internal static unsafe ParentSlot *AssignParentSlot (ParentSlot *self, ParentSlot *other)
{
    *((long*)(self)) = *((long*)(other));return self;
}


[SpecialName]
internal static unsafe DrawViewRefSlot *AssignDrawViewRefSlot (DrawViewRefSlot *self, DrawViewRefSlot *other)
{
    *((long*)(self)) = *((long*)(other));return self;
}


[SpecialName]
internal static unsafe DrawViewSlot *AssignDrawViewSlot (DrawViewSlot *self, DrawViewSlot *other)
{
    *((long*)(self)) = *((long*)(other));return self;
}


internal static unsafe ParentSlot *PassParentSlot (ParentSlot *_Arg)
{
ParentSlot *result = _Arg;
return result;
}


internal static unsafe DrawViewRefSlot *PassDrawViewRefSlot (DrawViewRefSlot *_Arg)
{
DrawViewRefSlot *result = _Arg;
return result;
}


internal static unsafe DrawViewSlot *PassDrawViewSlot (DrawViewSlot *_Arg)
{
DrawViewSlot *result = _Arg;
return result;
}


/// <summary>
/// Placement form that hands back _Where unchanged, whatever the size or tag. Construction happens
/// in memory the caller already owns.
/// </summary>
internal static unsafe void *PlaceNew(ulong size, void *_Where, PlacementTags.__clr_placement_new_t tag)
{
void *result = _Where;
return result;
}


/// <summary>
/// Puts the session slot into its empty state through InitHttpSessionRaw and returns self.
/// </summary>
internal static unsafe NativeLayouts.HttpSessionPtr *InitHttpSessionPtr (NativeLayouts.HttpSessionPtr *self)
{
InitHttpSessionRaw(( NativeLayouts.NativeBlock16Slot42*)self);
return self;
}


/// <summary>
/// Releases the held session, then frees the 16-byte object only when bit 0 of flags is set. With
/// flags 0 the object is torn down but its memory stays with the caller. With flags 1 both happen.
/// Self is returned in both cases.
/// </summary>
internal static unsafe void *DeleteHttpSessionPtr (NativeLayouts.HttpSessionPtr *self, uint flags)
{
ReleaseHttpSessionPtr(self);
if ((flags & 1) != 0)
{
    delete((void*)self, (ulong)16uL);
}
return (void*)self;
}


/// <summary>
/// Treats the wrapper's address as its CallbackStorage and tears that storage down.
/// </summary>
internal static unsafe void DestroyCallback (NativeLayouts.CallbackWrapper *self)
{
DestroyCallbackStorage(( NativeLayouts.CallbackStorage*)self);
}


/// <summary>
/// Frees the list's nodes through FreeListNodes, which finds the head and allocator at the
/// wrapper's own address.
/// </summary>
internal static unsafe void ClearList (NativeLayouts.ListWrapper *self)
{
FreeListNodes(( NativeLayouts.Block16Item03*)self);
}


internal static unsafe void ClearMap (NativeLayouts.MapWrapper *self)
{
FreeMapNodes(( NativeLayouts.MapStorage*)self);
}


internal static unsafe DesktopInterop.DHttpSession *GetHttpSession (NativeLayouts.HttpSessionPtr *self)
{
return GetHttpSessionRaw(( NativeLayouts.NativeBlock16Slot42*)self);
}


/// <summary>
/// FromIntPtr rebuilds the handle from the stored 64-bit value, and Free releases it. Zeroing the
/// slot afterwards leaves no stale handle value in the holder. A second free would then pass zero,
/// which FromIntPtr rejects with InvalidOperationException.
/// </summary>
[DebuggerStepThrough]
[SecurityCritical]
internal static unsafe void FreeRootedObject (RootedObject *self)
{
GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)(self))));
handle.Free();
*((long*)(self)) = 0L;
}


/// <summary>
/// Allocates a normal GCHandle with a null target and stores its IntPtr as a 64-bit integer in the
/// holder's first 8 bytes. Get, Set and Free all read that value back, so this must run first.
/// </summary>
[SecuritySafeCritical]
[DebuggerStepThrough]
internal static unsafe RootedObject *AllocRootedObject (RootedObject *self)
{
*((long*)(self)) = GCHandle.ToIntPtr(GCHandle.Alloc(((object)null))).ToInt64();
return self;
}


/// <summary>
/// Reads the handle from the holder and casts its target. A null target gives null, and a target of
/// another type throws InvalidCastException.
/// </summary>
[SecuritySafeCritical]
internal static unsafe DesktopInterop.DHttpSession_RequestState GetRequestState (RootedRequestState *self)
{
return (DesktopInterop.DHttpSession_RequestState)GCHandle.FromIntPtr(new IntPtr(*((long*)(self)))).Target;
}


/// <summary>
/// Same lookup as GetRequestState: both decode the stored handle and cast its target in the same
/// way.
/// </summary>
[SecuritySafeCritical]
internal static unsafe DesktopInterop.DHttpSession_RequestState ReadRequestState (RootedRequestState *self)
{
return (DesktopInterop.DHttpSession_RequestState)GCHandle.FromIntPtr(new IntPtr(*((long*)(self)))).Target;
}


/// <summary>
/// Replaces the handle's target without creating a new handle, so the stored 64-bit value stays
/// valid. The previous target is no longer referenced by this handle.
/// </summary>
[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe RootedRequestState *SetRequestState (RootedRequestState *self, DesktopInterop.DHttpSession_RequestState t)
{
GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)(self))));
handle.Target = t;
return self;
}


[DebuggerStepThrough]
[SecurityCritical]
internal static unsafe void FreeRootedRequestState (RootedRequestState *self)
{
GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)(self))));
handle.Free();
*((long*)(self)) = 0L;
}


/// <summary>
/// Creates the empty handle for a request-state holder. SetRequestState later fills its target.
/// </summary>
[SecuritySafeCritical]
[DebuggerStepThrough]
internal static unsafe RootedRequestState *AllocRootedRequestState (RootedRequestState *self)
{
*((long*)(self)) = GCHandle.ToIntPtr(GCHandle.Alloc(((object)null))).ToInt64();
return self;
}


/// <summary>
/// Points the existing handle at t, so the async result stays reachable while the holder keeps it.
/// </summary>
[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe RootedAsyncResult *SetAsyncResult (RootedAsyncResult *self, System.IAsyncResult t)
{
GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)(self))));
handle.Target = t;
return self;
}


[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe void FreeRootedAsyncResult (RootedAsyncResult *self)
{
GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)(self))));
handle.Free();
*((long*)(self)) = 0L;
}


[SecuritySafeCritical]
[DebuggerStepThrough]
internal static unsafe RootedAsyncResult *AllocRootedAsyncResult (RootedAsyncResult *self)
{
*((long*)(self)) = GCHandle.ToIntPtr(GCHandle.Alloc(((object)null))).ToInt64();
return self;
}


internal static unsafe void DestroyCallbackStorage (NativeLayouts.CallbackStorage *self)
{
TidyCallbackStorage(self);
}


/// <summary>
/// Sets up an empty list iterator by viewing self as its iterator storage.
/// </summary>
internal static unsafe NativeLayouts.Block8Item58 *InitListIterator (NativeLayouts.Block8Item58 *self)
{
InitListIteratorStorage(( NativeLayouts.Block8Item29*)self);
return self;
}


/// <summary>
/// Resolves the iterator to its value address: ListIteratorValue finds the value inside the current
/// node, and AddressOfListValue passes that pointer through unchanged.
/// </summary>
internal static unsafe NativeLayouts.ListValue *GetListValue (NativeLayouts.Block8Item58 *self)
{
return AddressOfListValue(ListIteratorValue(self));
}


/// <summary>
/// Returns the negation of ListIteratorsEqual, so two iterators differ exactly when their node
/// pointers differ.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool ListIteratorsDiffer (NativeLayouts.Block8Item29 *self, NativeLayouts.Block8Item29 *_Right)
{
return !ListIteratorsEqual(self, _Right);
}


/// <summary>
/// Reads the node pointer stored in the first 8 bytes of the list head and builds the result
/// iterator on that node, tied to the head. The caller supplies the result storage and gets the
/// same pointer back.
/// </summary>
internal static unsafe NativeLayouts.Block8Item58 *ListBegin (NativeLayouts.Block16Item03 *self, NativeLayouts.Block8Item58 *result)
{
NativeLayouts.ListHead *headnode = GetListHead(self);
InitListIteratorAt(result, *((NativeLayouts.Block96Item01**)(headnode)), headnode);
return result;
}


/// <summary>
/// Finds the head and the allocator at the list's own address and hands both to FreeListNodeChain,
/// which releases the node chain.
/// </summary>
internal static unsafe void FreeListNodes (NativeLayouts.Block16Item03 *self)
{
NativeLayouts.ListHead *headnode = GetListHead(self);
FreeListNodeChain(headnode, GetListAllocator(self));
}


/// <summary>
/// The map version of FreeListNodes: it passes the tree head and allocator to FreeMapNodeTree.
/// </summary>
internal static unsafe void FreeMapNodes (NativeLayouts.MapStorage *self)
{
NativeLayouts.MapHead *headnode = GetMapHead(self);
FreeMapNodeTree(headnode, GetMapAllocator(self));
}


/// <summary>
/// Starts the callback wrapper empty by clearing its implementation pointer through
/// InitCallbackStorage.
/// </summary>
internal static unsafe NativeLayouts.CallbackWrapper *InitCallback (NativeLayouts.CallbackWrapper *self)
{
InitCallbackStorage(( NativeLayouts.CallbackStorage*)self);
return self;
}


/// <summary>
/// True when the raw session pointer in the slot's first 8 bytes is non-null.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasHttpSession (NativeLayouts.HttpSessionPtr *self)
{
return GetHttpSessionRaw(( NativeLayouts.NativeBlock16Slot42*)self) != null;
}


internal static unsafe void ReleaseHttpSessionPtr (NativeLayouts.HttpSessionPtr *self)
{
ReleaseHttpSessionRaw(( NativeLayouts.NativeBlock16Slot42*)self);
}


/// <summary>
/// Copy-constructs a session holder: it puts self in the empty state, then copies the slot from
/// _Other.
/// </summary>
[SpecialName]
internal static unsafe NativeLayouts.HttpSessionPtr *CopyHttpSessionPtr (NativeLayouts.HttpSessionPtr *self, NativeLayouts.HttpSessionPtr *_Other)
{
    InitHttpSessionRaw(( NativeLayouts.NativeBlock16Slot42*)self);CopyHttpSessionRaw(( NativeLayouts.NativeBlock16Slot42*)self, _Other);return self;
}


/// <summary>
/// Both init layers reinterpret self and then store the node and container in InitListIteratorBase.
/// </summary>
internal static unsafe NativeLayouts.Block8Item58 *InitListIteratorAt (NativeLayouts.Block8Item58 *self, NativeLayouts.Block96Item01 *node, NativeLayouts.ListHead *list)
{
InitListIteratorBaseAt(( NativeLayouts.Block8Item29*)self, (NativeLayouts.Block96Item01*)node, list);
return self;
}


internal static unsafe NativeLayouts.Block8Item29 *InitListIteratorBaseAt (NativeLayouts.Block8Item29 *self, NativeLayouts.Block96Item01 *node, NativeLayouts.ListHead *list)
{
InitListIteratorBase((NativeLayouts.ListIteratorBase*)self, (NativeLayouts.Block96Item01*)node, list);
return self;
}


internal static unsafe int *ForwardInt (int *_Arg)
{
int *result = _Arg;
return result;
}


internal static unsafe NativeLayouts.HttpSessionPtr *ForwardHttpSessionPtr (NativeLayouts.HttpSessionPtr *_Arg)
{
NativeLayouts.HttpSessionPtr *result = _Arg;
return result;
}


internal static unsafe NativeLayouts.ListValue *AddressOfListValue (NativeLayouts.ListValue *_Val)
{
return PassListValue(_Val);
}


/// <summary>
/// The raw session pointer sits in the first 8 bytes of the slot. HasHttpSession and GetHttpSession
/// both read it here.
/// </summary>
internal static unsafe DesktopInterop.DHttpSession *GetHttpSessionRaw (NativeLayouts.NativeBlock16Slot42 *self)
{
return *((DesktopInterop.DHttpSession**)(self));
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsCallbackEmpty (NativeLayouts.CallbackStorage *self)
{
return GetCallbackImpl(self) == null;
}


internal static unsafe NativeLayouts.CallbackStorage *InitCallbackStorage (NativeLayouts.CallbackStorage *self)
{
SetCallbackImpl(self, null);
return self;
}


/// <summary>
/// Stores the node pointer in the iterator's first 8 bytes, where the equality checks and
/// NodeListValue read it. InitIteratorBase then links the iterator to its container.
/// </summary>
internal static unsafe NativeLayouts.ListIteratorBase *InitListIteratorBase (NativeLayouts.ListIteratorBase *self, NativeLayouts.Block96Item01 *_Pnode, NativeLayouts.ListHead *_Plist)
{
*((NativeLayouts.Block96Item01**)(self)) = _Pnode;
InitIteratorBase((NativeLayouts._Iterator_base0 *)self, (void*)_Plist);
return self;
}


internal static unsafe NativeLayouts.ListValue *ListIteratorValue (NativeLayouts.Block8Item58 *self)
{
return NodeListValue(( NativeLayouts.Block8Item29*)self);
}


/// <summary>
/// Compares only the 8-byte node pointers, so iterators on the same node are equal.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool ListIteratorsEqual (NativeLayouts.Block8Item29 *self, NativeLayouts.Block8Item29 *_Right)
{
return *((long*)(self)) == *((long*)(_Right));
}


internal static unsafe NativeLayouts.Block8Item29 *InitListIteratorStorage (NativeLayouts.Block8Item29 *self)
{
InitListIteratorBaseEmpty((NativeLayouts.ListIteratorBase *)self);
return self;
}


/// <summary>
/// The head sits at offset 0 of the list object, so the same address is returned with a different
/// type.
/// </summary>
internal static unsafe NativeLayouts.ListHead *GetListHead (NativeLayouts.Block16Item03 *self)
{
return PassListHead(( NativeLayouts.ListHead*)self);
}


/// <summary>
/// The allocator view of a list also starts at offset 0, so head and allocator share the list's
/// address.
/// </summary>
internal static unsafe NativeLayouts.ListAllocator *GetListAllocator (NativeLayouts.Block16Item03 *self)
{
return ListPairAllocator(( NativeLayouts.ListPairBase*)self);
}


/// <summary>
/// Mutable-iterator value lookup. It goes through the const lookup and returns the resulting
/// pointer unchanged.
/// </summary>
internal static unsafe NativeLayouts.MapValue *GetMapIteratorValue (NativeLayouts.Block8Item30 *self)
{
return PassMapValueRef(MapIteratorNodeValue(self));
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool MapIteratorsDiffer (NativeLayouts.Block8Item01 *self, NativeLayouts.Block8Item01 *_Right)
{
return !MapIteratorsEqual(self, _Right);
}


/// <summary>
/// Creates an empty const map iterator through InitMapIteratorBaseEmpty.
/// </summary>
internal static unsafe NativeLayouts.Block8Item01 *InitMapIterator (NativeLayouts.Block8Item01 *self)
{
InitMapIteratorBaseEmpty(( NativeLayouts.MapIteratorBase*)self);
return self;
}


internal static unsafe NativeLayouts.MapValue *GetMapValue (NativeLayouts.Block8Item01 *self)
{
return PassMapValue(ConstMapIteratorNodeValue(self));
}


internal static unsafe NativeLayouts.MapHead *GetMapHead (NativeLayouts.MapStorage *self)
{
return PassMapHead(( NativeLayouts.MapHead*)self);
}


internal static unsafe NativeLayouts.MapAllocator *GetMapAllocator (NativeLayouts.MapStorage *self)
{
return MapPairAllocator(( NativeLayouts.MapPairBase*)self);
}


/// <summary>
/// Looks up the node for _Keyval and wraps it in an iterator tied to the tree head. The head is
/// needed so the iterator can be checked and compared against its own map.
/// </summary>
internal static unsafe NativeLayouts.Block8Item30 *FindInMap (NativeLayouts.MapStorage *self, NativeLayouts.Block8Item30 *result, NativeLayouts.ElementRef *_Keyval)
{
NativeLayouts.MapHead *headnode = GetMapHead(self);
NativeLayouts.Block72Item03 *wherenode = FindMapNode(self, _Keyval);
InitMapIteratorAt(result, wherenode, headnode);
return result;
}


/// <summary>
/// Const begin: reads the node pointer in the first 8 bytes of the head and builds a const iterator
/// on it.
/// </summary>
internal static unsafe NativeLayouts.Block8Item01 *MapBegin (NativeLayouts.MapStorage *self, NativeLayouts.Block8Item01 *result)
{
NativeLayouts.MapHead *headnode = GetMapHeadConst(self);
InitConstMapIteratorAt(result, *((NativeLayouts.Block72Item03**)(headnode)), headnode);
return result;
}


/// <summary>
/// Mutable begin. It uses the same first-8-byte node read as the const overload, but the result is
/// the mutable iterator type.
/// </summary>
internal static unsafe NativeLayouts.Block8Item30 *MapBegin (NativeLayouts.MapStorage *self, NativeLayouts.Block8Item30 *result)
{
NativeLayouts.MapHead *headnode = GetMapHead(self);
InitMapIteratorAt(result, *((NativeLayouts.Block72Item03**)(headnode)), headnode);
return result;
}


/// <summary>
/// Swaps the two wrappers' callback storages through SwapCallbackStorage.
/// </summary>
internal static unsafe void SwapCallback (NativeLayouts.CallbackWrapper *self, NativeLayouts.CallbackWrapper *_Right)
{
SwapCallbackStorage(( NativeLayouts.CallbackStorage*)self, (NativeLayouts.CallbackStorage*)_Right);
}


internal static unsafe void SwapHttpSessionPtr (NativeLayouts.HttpSessionPtr *self, NativeLayouts.HttpSessionPtr *_Other)
{
SwapHttpSessionRaw(( NativeLayouts.NativeBlock16Slot42*)self, ( NativeLayouts.NativeBlock16Slot42*)_Other);
}


/// <summary>
/// Move-constructs a session holder: it puts self in the empty state first, then moves the contents
/// of _Right into it.
/// </summary>
internal static unsafe NativeLayouts.HttpSessionPtr *MoveHttpSessionPtr (NativeLayouts.HttpSessionPtr *self, NativeLayouts.HttpSessionPtr *_Right)
{
InitHttpSessionRaw(( NativeLayouts.NativeBlock16Slot42*)self);
MoveHttpSessionRaw(( NativeLayouts.NativeBlock16Slot42*)self, ( NativeLayouts.NativeBlock16Slot42*)ForwardHttpSessionPtr(_Right));
return self;
}


/// <summary>
/// A mutable map iterator shares its layout with the const iterator, so initialisation is delegated
/// to the const form.
/// </summary>
internal static unsafe NativeLayouts.Block8Item30 *InitMapIteratorAt (NativeLayouts.Block8Item30 *self, NativeLayouts.Block72Item03 *node, NativeLayouts.MapHead *tree)
{
InitConstMapIteratorAt(( NativeLayouts.Block8Item01*)self, node, (NativeLayouts.MapHead*)tree);
return self;
}


internal static unsafe NativeLayouts.Block8Item01 *InitConstMapIteratorAt (NativeLayouts.Block8Item01 *self, NativeLayouts.Block72Item03 *node, NativeLayouts.MapHead *tree)
{
InitMapIteratorBase(( NativeLayouts.MapIteratorBase*)self, (NativeLayouts.Block72Item03*)node, tree);
return self;
}


internal static unsafe NativeLayouts.ListValue *PassListValue (NativeLayouts.ListValue *_Val)
{
return _Val;
}


internal static unsafe NativeLayouts.ListHead *PassListHead (NativeLayouts.ListHead *_Val)
{
return _Val;
}


/// <summary>
/// Evaluates ReturnNodeBase on _Val1 and discards its result. It then builds the pair base with the
/// zero-arguments tag read from _2toN.
/// </summary>
internal static unsafe NativeLayouts.ListPair *InitListPair (NativeLayouts.ListPair *self, NativeLayouts._One_then_variadic_args_t tag, NativeLayouts.InsertValue *_Val1, NativeLayouts._Zero_then_variadic_args_t *_2toN)
{
ReturnNodeBase(_Val1);InitListPairBase(( NativeLayouts.ListPairBase*)self, *ReturnZeroArgs( _2toN));
return self;
}


internal static unsafe NativeLayouts.MapHead *PassMapHead (NativeLayouts.MapHead *_Val)
{
return _Val;
}


internal static unsafe NativeLayouts.MapValue *PassMapValue (NativeLayouts.MapValue *_Val)
{
return ForwardMapValue(_Val);
}


internal static unsafe NativeLayouts.MapValue *PassMapValueRef (NativeLayouts.MapValue *_Val)
{
return ForwardMapValueRef(_Val);
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsCallbackLocal (NativeLayouts.CallbackStorage *self)
{
return (void*)GetCallbackImpl(self) == (void*)self;
}


internal static unsafe NativeLayouts.ListAllocator *ListPairAllocator (NativeLayouts.ListPairBase *self)
{
return (NativeLayouts.ListAllocator*)self;
}


/// <summary>
/// A list value starts 32 bytes into the node that the iterator points at. For a node at address
/// 0x1000, the value is at 0x1020.
/// </summary>
internal static unsafe NativeLayouts.ListValue *NodeListValue (NativeLayouts.Block8Item29 *self)
{
return (NativeLayouts.ListValue*)(*((byte**)(self)) + 32);
}


internal static unsafe NativeLayouts.MapAllocator *MapPairAllocator (NativeLayouts.MapPairBase *self)
{
return (NativeLayouts.MapAllocator*)self;
}


/// <summary>
/// Writes the tree node into the iterator's first 8 bytes, which MapIteratorsEqual and
/// ConstMapIteratorNodeValue read. It then registers the tree head through InitIteratorBase.
/// </summary>
internal static unsafe NativeLayouts.MapIteratorBase *InitMapIteratorBase (NativeLayouts.MapIteratorBase *self, NativeLayouts.Block72Item03 *_Pnode, NativeLayouts.MapHead *_Plist)
{
*((NativeLayouts.Block72Item03**)(self)) = _Pnode;
InitIteratorBase((NativeLayouts._Iterator_base0 *)self, (void*)_Plist);
return self;
}


internal static unsafe NativeLayouts.MapValue *MapIteratorNodeValue (NativeLayouts.Block8Item30 *self)
{
return ConstMapIteratorNodeValue(( NativeLayouts.Block8Item01*)self);
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool MapIteratorsEqual (NativeLayouts.Block8Item01 *self, NativeLayouts.Block8Item01 *_Right)
{
return *((long*)(self)) == *((long*)(_Right));
}


/// <summary>
/// Map values also start 32 bytes into the node, like list values.
/// </summary>
internal static unsafe NativeLayouts.MapValue *ConstMapIteratorNodeValue (NativeLayouts.Block8Item01 *self)
{
return (NativeLayouts.MapValue*)(*((byte**)(self)) + 32);
}


internal static unsafe NativeLayouts.MapHead *GetMapHeadConst (NativeLayouts.MapStorage *self)
{
return ForwardMapHead(( NativeLayouts.MapHead*)self);
}


/// <summary>
/// Sets up the allocator view and then the list head at the same address.
/// </summary>
internal static unsafe NativeLayouts.ListPairBase *InitListPairBase (NativeLayouts.ListPairBase *self, NativeLayouts._Zero_then_variadic_args_t tag)
{
ListAllocatorRef(( NativeLayouts.ListAllocator*)self);InitListHead(( NativeLayouts.ListHead*)self);
return self;
}


/// <summary>
/// Builds a session holder from a raw session: it puts the slot in the empty state, then resets it
/// with _Right and _Px.
/// </summary>
internal static unsafe NativeLayouts.HttpSessionPtr *InitHttpSessionPtrFrom (NativeLayouts.HttpSessionPtr *self, NativeLayouts.AnimViewSource *_Right, DesktopInterop.DHttpSession *_Px)
{
InitHttpSessionRaw(( NativeLayouts.NativeBlock16Slot42*)self);ResetHttpSessionRaw(( NativeLayouts.NativeBlock16Slot42*)self, _Right, _Px);
return self;
}


/// <summary>
/// Stores the new node pointer and returns the old one. If *_Val is A and *_New_val is B, then
/// afterwards *_Val is B and the call returns A.
/// </summary>
internal static unsafe NativeLayouts.Block96Item01 *ExchangeListNode (NativeLayouts.Block96Item01 **_Val, NativeLayouts.Block96Item01 **_New_val)
{
NativeLayouts.Block96Item01 *previous = *_Val;*_Val = *_New_val;return previous;
}


/// <summary>
/// A raw node pointer needs no teardown, so this does nothing.
/// </summary>
internal static unsafe void DestroyListNodePointer (NativeLayouts.Block96Item01 **_Obj)
{
    return;
}


internal static unsafe NativeLayouts.Block72Item03 *ExchangeMapNode (NativeLayouts.Block72Item03 **_Val, NativeLayouts.Block72Item03 **_New_val)
{
NativeLayouts.Block72Item03 *previous = *_Val;*_Val = *_New_val;return previous;
}


internal static unsafe void DestroyMapNodePointer (NativeLayouts.Block72Item03 **_Obj)
{
    return;
}


internal static unsafe NativeLayouts.MapValue *ForwardMapValue (NativeLayouts.MapValue *_Val)
{
return _Val;
}


internal static unsafe NativeLayouts.MapValue *ForwardMapValueRef (NativeLayouts.MapValue *_Val)
{
return _Val;
}


internal static unsafe NativeLayouts.CallbackStorage *ForwardCallbackStorage (NativeLayouts.CallbackStorage *_Arg)
{
NativeLayouts.CallbackStorage *result = _Arg;
return result;
}


internal static unsafe NativeLayouts.MapHead *ForwardMapHead (NativeLayouts.MapHead *_Val)
{
return _Val;
}


internal static unsafe NativeLayouts.MapPair *InitMapPair (NativeLayouts.MapPair *self, NativeLayouts._One_then_variadic_args_t tag, NativeLayouts.InsertValue *_Val1, NativeLayouts._Zero_then_variadic_args_t *_2toN)
{
ReturnNodeBase(_Val1);InitMapPairBase(( NativeLayouts.MapPairBase*)self, *ReturnZeroArgs( _2toN));
return self;
}


/// <summary>
/// Releases 96 bytes per list node, the size AllocateListNodes uses. For example, 3 nodes release
/// 288 bytes.
/// </summary>
internal static unsafe void DeallocateListNodes (NativeLayouts.ListAllocator *_Al, NativeLayouts.Block96Item01 *_Ptr, ulong _Count)
{
DeallocateBytes((void*)_Ptr, _Count * 96uL);
}


/// <summary>
/// Releases 72 bytes per map node. For example, 2 nodes release 144 bytes.
/// </summary>
internal static unsafe void DeallocateMapNodes (NativeLayouts.MapAllocator *_Al, NativeLayouts.Block72Item03 *_Ptr, ulong _Count)
{
DeallocateBytes((void*)_Ptr, _Count * 72uL);
}


/// <summary>
/// The map version of InitListPairBase: it sets up the allocator view, then the map head, both at
/// self.
/// </summary>
internal static unsafe NativeLayouts.MapPairBase *InitMapPairBase (NativeLayouts.MapPairBase *self, NativeLayouts._Zero_then_variadic_args_t tag)
{
MapAllocatorRef(( NativeLayouts.MapAllocator*)self);InitMapHead(( NativeLayouts.MapHead*)self);
return self;
}


/// <summary>
/// Passes flags 0, so the value is torn down but its memory is not freed here.
/// </summary>
internal static unsafe void DestroyListValue (NativeLayouts.ListAllocator *allocator, NativeLayouts.ListValue *_Ptr)
{
DeleteListValue(_Ptr, (uint)0U);
}


internal static unsafe void DestroyMapValue (NativeLayouts.MapAllocator *allocator, NativeLayouts.MapValue *_Ptr)
{
DeleteMapValue(_Ptr, (uint)0U);
}


/// <summary>
/// The key sits at the start of a map value, so the value's address is also its key's address.
/// </summary>
internal static unsafe NativeLayouts.ElementRef *MapValueKey (NativeLayouts.MapValue *_Val)
{
return (NativeLayouts.ElementRef*)_Val;
}


internal static unsafe DesktopInterop.DHttpSession **ForwardHttpSessionPointer (DesktopInterop.DHttpSession **_Arg)
{
DesktopInterop.DHttpSession **result = _Arg;
return result;
}


internal static unsafe void ConstructListNodePointer (NativeLayouts.Block96Item01 **_Obj, NativeLayouts.Block96Item01 **source)
{
*((long*)(@new((ulong)8uL,(void*)AddressOfListNodePointer(_Obj)))) = *((long*)(ForwardListNodePointer(source)));
}


/// <summary>
/// Requests _Count list nodes. GetListNodeBytes checks the count and scales it by 96 before
/// AllocateBytesChecked runs.
/// </summary>
internal static unsafe NativeLayouts.Block96Item01 *AllocateListNodes (NativeLayouts.ListAllocator *self, ulong _Count)
{
return (NativeLayouts.Block96Item01*)  AllocateBytesChecked(GetListNodeBytes(_Count));
}


internal static unsafe NativeLayouts.ListAllocator *ListAllocatorRef (NativeLayouts.ListAllocator *self)
{
return self;
}


internal static unsafe NativeLayouts.InsertValue *GetMapInsertValue (NativeLayouts.MapStorage *self)
{
return MapPairValue(( NativeLayouts.MapPair*)self);
}


/// <summary>
/// Releases the list value, then frees 64 bytes only when bit 0 of flags is set.
/// </summary>
internal static unsafe void *DeleteListValue (NativeLayouts.ListValue *self, uint flags)
{
ReleaseListValue(self);
if ((flags & 1) != 0)
{
    delete((void*)self, (ulong)64uL);
}
return (void*)self;
}


/// <summary>
/// Map values are freed as 40 bytes when bit 0 of flags is set. The release step runs in every
/// case.
/// </summary>
internal static unsafe void *DeleteMapValue (NativeLayouts.MapValue *self, uint flags)
{
ReleaseMapValue(self);
if ((flags & 1) != 0)
{
    delete((void*)self, (ulong)40uL);
}
return (void*)self;
}


/// <summary>
/// Releases the value through its key part at offset 0.
/// </summary>
internal static unsafe void ReleaseMapValue (NativeLayouts.MapValue *self)
{
ReleaseElementRef(( NativeLayouts.ElementRef*)self);
}


internal static unsafe NativeLayouts.Block96Item01 **AddressOfListNodePointer (NativeLayouts.Block96Item01 **_Val)
{
NativeLayouts.Block96Item01 **result = _Val;
return result;
}


internal static unsafe NativeLayouts.Block96Item01 **ForwardListNodePointer (NativeLayouts.Block96Item01 **_Arg)
{
NativeLayouts.Block96Item01 **result = _Arg;
return result;
}


internal static unsafe void ConstructMapNodePointer (NativeLayouts.Block72Item03 **_Obj, NativeLayouts.Block72Item03 **source)
{
*((long*)(@new((ulong)8uL,(void*)AddressOfMapNodePointer(_Obj)))) = *((long*)(ForwardMapNodePointer(source)));
}


/// <summary>
/// The limit is the largest count whose size fits in a ulong: 192153584101141162 × 96 =
/// 18446744073709551552, which is 64 below 2^64, and one more node would overflow. Larger counts go
/// to ThrowLengthError.
/// </summary>
internal static ulong GetListNodeBytes (ulong _Count)
{
if (_Count > 192153584101141162uL)
{
    ThrowLengthError();
}
return _Count * 96uL;
}


internal static unsafe NativeLayouts.InsertValue *MapPairValue (NativeLayouts.MapPair *self)
{
return (NativeLayouts.InsertValue*)self;
}


/// <summary>
/// Gets the map node byte count from ScaleDequeNodeCount before allocating.
/// </summary>
internal static unsafe NativeLayouts.Block72Item03 *AllocateMapNodes (NativeLayouts.MapAllocator *self, ulong _Count)
{
return (NativeLayouts.Block72Item03*)  AllocateBytesChecked(ScaleDequeNodeCount(_Count));
}


internal static unsafe NativeLayouts.MapAllocator *MapAllocatorRef (NativeLayouts.MapAllocator *self)
{
return self;
}


internal static unsafe NativeLayouts.Block72Item03 **AddressOfMapNodePointer (NativeLayouts.Block72Item03 **_Val)
{
NativeLayouts.Block72Item03 **result = _Val;
return result;
}


internal static unsafe NativeLayouts.Block72Item03 **ForwardMapNodePointer (NativeLayouts.Block72Item03 **_Arg)
{
NativeLayouts.Block72Item03 **result = _Arg;
return result;
}


/// <summary>
/// Same as the other PlaceNew overload, but takes the alternate tag type. It returns _Where
/// unchanged.
/// </summary>
internal static unsafe void *PlaceNew(ulong size, void *_Where, PlacementTagsAlt.__clr_placement_new_t tag)
{
void *result = _Where;
return result;
}


/// <summary>
/// Starts the factory holder through its FactoryPtr view at the same address.
/// </summary>
internal static unsafe DesktopInterop.FactoryHolder *InitFactoryHolder (DesktopInterop.FactoryHolder *self)
{
InitFactoryPtr(( NativeLayouts.FactoryPtr*)self);
return self;
}


internal static unsafe void ReleaseFactoryHolder (DesktopInterop.FactoryHolder *self)
{
ReleaseFactoryPtr(( NativeLayouts.FactoryPtr*)self);
}


internal static unsafe void DestroyHandler (NativeLayouts.HandlerWrapper *self)
{
DestroyHandlerStorage(( NativeLayouts.HandlerStorage*)self);
}


/// <summary>
/// Starts the drawing reference through its 16-byte drawing slot.
/// </summary>
internal static unsafe NativeLayouts.DrawingRef *InitDrawingRef (NativeLayouts.DrawingRef *self)
{
InitDrawingSlot(( NativeLayouts.NativeBlock16Slot34*)self);
return self;
}


/// <summary>
/// The binding's source is elem and its path is propPath. After SetBinding, dp on target follows
/// that property of elem. For example, propPath "ActualWidth" makes target track elem's width.
/// </summary>
internal static void SetElementBinding (DependencyObject target, DependencyProperty dp, FrameworkElement elem, string propPath)
{
Binding binding = null;binding = new Binding();binding.Source = elem;binding.Path = new PropertyPath( propPath, null);BindingOperations.SetBinding(target, dp, binding);
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsHandlerNull (NativeLayouts.HandlerWrapper *_Other, void *unused)
{
bool result = HandlerIsEmpty(_Other);
return result;
}


/// <summary>
/// True when the handle currently resolves to no managed Canvas object.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsCanvasNull (CanvasHandle *obj)
{
return null == ((object)GetCanvasFromHandle(obj));
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsGridNull (RootedGrid *obj)
{
return null == ((object)GetGrid((vx*)obj));
}


internal static unsafe void DestroyHandlerStorage (NativeLayouts.HandlerStorage *self)
{
TidyHandlerStorage(self);
}


/// <summary>
/// Decodes the stored handle and casts its target to Grid. A null target returns null.
/// </summary>
[SecuritySafeCritical]
internal static unsafe System.Windows.Controls.Grid GetGridTarget (RootedGrid *self)
{
return (System.Windows.Controls.Grid)GCHandle.FromIntPtr(new IntPtr(*((long*)(self)))).Target;
}


/// <summary>
/// Retargets the grid holder's existing handle to t, keeping the stored handle value.
/// </summary>
[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe RootedGrid *SetGrid (RootedGrid *self, System.Windows.Controls.Grid t)
{
GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)(self))));
handle.Target = t;
return self;
}


[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe void FreeRootedGrid (RootedGrid *self)
{
GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)(self))));
handle.Free();
*((long*)(self)) = 0L;
}


[DebuggerStepThrough]
[SecuritySafeCritical]
internal static unsafe RootedGrid *AllocRootedGrid (RootedGrid *self)
{
*((long*)(self)) = GCHandle.ToIntPtr(GCHandle.Alloc(((object)null))).ToInt64();
return self;
}


internal static unsafe void ReleaseFactoryPtr (NativeLayouts.FactoryPtr *self)
{
DestroyFactorySlot(( NativeLayouts.NativeBlock16Slot35*)self);
}


internal static unsafe NativeLayouts.FactoryPtr *InitFactoryPtr (NativeLayouts.FactoryPtr *self)
{
InitFactorySlot(( NativeLayouts.NativeBlock16Slot35*)self);
return self;
}


internal static unsafe void ReleaseFactoryRef (NativeLayouts.DrawingFactoryRef *self)
{
ReleaseFactorySlot(( NativeLayouts.NativeBlock16Slot35*)self);
}


internal static unsafe void ReleaseDrawingRef (NativeLayouts.DrawingRef *self)
{
ReleaseDrawingSlot(( NativeLayouts.NativeBlock16Slot34*)self);
}


/// <summary>
/// Builds the source in an empty state and then copies from the factory reference passed in _Other.
/// </summary>
internal static unsafe NativeLayouts.AnimViewSource *InitAnimViewSource (NativeLayouts.AnimViewSource *self, NativeLayouts.DrawingFactoryRef *_Other)
{
InitAnimSlot(( NativeLayouts.NativeBlock16Slot58*)self);
CopyAnimSlot(( NativeLayouts.NativeBlock16Slot58*)self, ( NativeLayouts.DrawingFactoryRef*)_Other);
return self;
}


/// <summary>
/// Returns the factory pointer held in the reference's 16-byte factory slot.
/// </summary>
internal static unsafe DesktopInterop.DDrawingFactory *GetDrawingFactory (NativeLayouts.DrawingFactoryRef *self)
{
return GetFactorySlot(( NativeLayouts.NativeBlock16Slot35*)self);
}


[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsHandlerEmpty (NativeLayouts.HandlerStorage *self)
{
return GetHandlerImpl(self) == null;
}


internal static unsafe NativeLayouts.HandlerStorage *InitHandlerStorage (NativeLayouts.HandlerStorage *self)
{
SetHandlerImpl(self, null);
return self;
}
}
