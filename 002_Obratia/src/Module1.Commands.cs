/*
 * Bridges native memory blocks and WPF objects through 8-byte handle slots. Most slots hold a
 * GCHandle value that keeps a managed InputBinding, menu item, Control or DispatcherTimer
 * reachable, while timer handles hold a raw pointer instead. An Alloc helper fills a slot, the Get
 * and Set helpers read or retarget the handle's object without changing the slot, and the Free
 * helper releases the handle and zeroes the slot, so each slot must go through Alloc, then any
 * Gets or Sets, then one Free. The remaining helpers recast typed pointers to layout structs and
 * forward them, insert fixed-size nodes into lists and pair teardown with sized release. Two
 * keyboard helpers read and renumber the Shift, Alt and Ctrl state.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Controls;
using System.Windows.Input;

internal partial class Module1
{
	/// <summary>
	/// Reuses the node-block teardown on the handle's own storage, so NodeHandle and NodeBlock2
	/// must start at the same address with a compatible layout.
	/// </summary>
	internal static unsafe void ReleaseNodeHandle(NativeLayouts.NodeHandle* self)
	{
		DestroyNodeBlock((NativeLayouts.NodeBlock2*)self);
	}

	/// <summary>
	/// Copies through CopyBaseHandle and returns the destination so calls can chain; the cast is
	/// only valid while command handles keep BaseHandle's layout.
	/// </summary>
	internal static unsafe DesktopInterop.cx.__l12.CommandHandle* AssignCommandFromBase(DesktopInterop.cx.__l12.CommandHandle* self, NativeLayouts.BaseHandle* source)
	{
		CopyBaseHandle((NativeLayouts.BaseHandle*)self, source);
		return self;
	}

	/// <summary>
	/// The block argument is ignored. The only effect is WPF's CommandManager raising
	/// RequerySuggested, so bound commands re-evaluate CanExecute. ResetCommandObject reaches this
	/// path whenever a command block is reset.
	/// </summary>
	internal static unsafe void InvalidateCommands(DesktopInterop.cx.__l12.CommandBlock* self)
	{
		CommandManager.InvalidateRequerySuggested();
	}

	/// <summary>
	/// Same copy as AssignCommandFromBase, for record handles viewed as BaseHandle.
	/// </summary>
	internal static unsafe DesktopInterop.cx.__l16.RecordHandle* AssignRecordFromBase(DesktopInterop.cx.__l16.RecordHandle* self, NativeLayouts.BaseHandle* source)
	{
		CopyBaseHandle((NativeLayouts.BaseHandle*)self, source);
		return self;
	}

	/// <summary>
	/// Empty on purpose as far as this code goes: ResetClearedObject calls it, so resetting a
	/// cleared handle does no work.
	/// </summary>
	internal static unsafe void ClearClearedRecord(DesktopInterop.cx.__l16.ClearedHandle* self)
	{ }

	/// <summary>
	/// Same copy as AssignCommandFromBase, for token handles.
	/// </summary>
	internal static unsafe DesktopInterop.cx.__l16.TokenHandle* AssignTokenFromBase(DesktopInterop.cx.__l16.TokenHandle* self, NativeLayouts.BaseHandle* source)
	{
		CopyBaseHandle((NativeLayouts.BaseHandle*)self, source);
		return self;
	}

	/// <summary>
	/// Command, record and token handles all tear down through DestroyBaseHandle, so a layout
	/// change to any of them breaks this cast.
	/// </summary>
	internal static unsafe void ResetCommand(DesktopInterop.cx.__l12.CommandHandle* self)
	{
		DestroyBaseHandle((NativeLayouts.BaseHandle*)self);
	}

	internal static unsafe void ResetRecord(DesktopInterop.cx.__l16.RecordHandle* self)
	{
		DestroyBaseHandle((NativeLayouts.BaseHandle*)self);
	}

	internal static unsafe void ResetToken(DesktopInterop.cx.__l16.TokenHandle* self)
	{
		DestroyBaseHandle((NativeLayouts.BaseHandle*)self);
	}

	/// <summary>
	/// Runs tbt on the destination before aanx receives both pointers, with the source recast to
	/// the 48-slot view; keep that order when editing, since aanx sees the destination only after
	/// tbt has run.
	/// </summary>
	internal static unsafe NativeLayouts.ContextSource* AssignHeaderFromRoot(NativeLayouts.ContextSource* self, NativeLayouts.MenuHandle* _Right)
	{
		tbt((NativeLayouts.NativeBlock16Slot49*)self);
		aanx((NativeLayouts.NativeBlock16Slot49*)self, (NativeLayouts.NativeBlock16Slot48*)PassThroughArg(_Right));
		return self;
	}

	/// <summary>
	/// The same two-step sequence as CopyBaseHandle, twx on the destination and then aany with the
	/// source, but taking the source as a MenuHandle.
	/// </summary>
	internal static unsafe NativeLayouts.BaseHandle* AssignBaseFromRoot(NativeLayouts.BaseHandle* self, NativeLayouts.MenuHandle* _Other)
	{
		twx((NativeLayouts.NativeBlock16Slot48*)self);
		aany((NativeLayouts.NativeBlock16Slot48*)self, (NativeLayouts.NativeBlock16Slot48*)_Other);
		return self;
	}

	/// <summary>
	/// The result is the negation of IsEqualString on the same pair. The U1 marshalling makes the
	/// bool a single byte for native callers, as on the other predicates here.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualValue(NativeLayouts.ElementRef* _Left, sbyte* _Right)
	{
		bool result = !IsEqualString(_Left, _Right);
		return result;
	}

	/// <summary>
	/// Goes through GetBindingFromHandle, so the slot must already hold a handle from
	/// AllocInputBinding. A zeroed slot makes the IntPtr-to-GCHandle conversion throw
	/// InvalidOperationException instead of reporting true. True means a live handle whose target
	/// is null.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullBindingHandle(BindingHandle* obj)
	{
		int isNull;
		if (null == GetBindingFromHandle(obj))
		{
			isNull = 1;
		}
		else
		{
			isNull = 0;
		}
		bool result = isNull != 0;
		return result;
	}

	/// <summary>
	/// Same rule as IsNullBindingHandle: a zeroed slot throws, and a live handle with a null target
	/// gives true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullMenuItemHandle(MenuItemHandle* obj)
	{
		int isNull;
		if (null == GetMenuItem(obj))
		{
			isNull = 1;
		}
		else
		{
			isNull = 0;
		}
		bool result = isNull != 0;
		return result;
	}

	/// <summary>
	/// Reads the 64-bit slot as a GCHandle and casts its target. A null target returns null, and a
	/// target of another type throws InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe InputBinding GetInputBinding(BindingHandle* self)
	{
		InputBinding result;
		IntPtr pointer = new IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle;
		handle = (System.Runtime.InteropServices.GCHandle)pointer;
		result = (InputBinding)handle.Target;
		return result;
	}

	/// <summary>
	/// Retargets the existing handle instead of allocating a new one. The slot value stays the
	/// same, and the previous object is no longer kept reachable through this handle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe BindingHandle* SetInputBinding(BindingHandle* self, InputBinding t)
	{
		BindingHandle* result;
		IntPtr pointer = new IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle;
		handle = (System.Runtime.InteropServices.GCHandle)pointer;
		handle.Target = t;
		result = self;
		return result;
	}

	/// <summary>
	/// Frees the handle, then zeroes the slot. After that, any Get, Set or Free on the same slot
	/// throws on the conversion instead of reaching a released handle entry, so a second Free fails
	/// instead of freeing twice.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeInputBinding(BindingHandle* self)
	{
		IntPtr pointer = new IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle;
		handle = (System.Runtime.InteropServices.GCHandle)pointer;
		handle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// GCHandle.Alloc without a type makes a Normal handle, which keeps the binding alive until
	/// FreeInputBinding. The slot is overwritten without freeing what it held, so a slot that
	/// already holds a handle must be freed first.
	/// </summary>
	internal static unsafe BindingHandle* AllocInputBinding(BindingHandle* self, InputBinding t)
	{
		IntPtr pointer = (IntPtr)GCHandle.Alloc(t);
		*(long*)self = pointer.ToInt64();
		return self;
	}

	/// <summary>
	/// Reads and casts the handle's target; a target that is not a WpfMenuItem throws
	/// InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe DesktopInterop.WpfMenuItem GetMenuItem(MenuItemHandle* self)
	{
		DesktopInterop.WpfMenuItem result;
		IntPtr pointer = new IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle;
		handle = (System.Runtime.InteropServices.GCHandle)pointer;
		result = (DesktopInterop.WpfMenuItem)handle.Target;
		return result;
	}

	/// <summary>
	/// Reads the slot the same way as GetMenuItem and gives the same result for the same slot.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe DesktopInterop.WpfMenuItem GetMenuItemTarget(MenuItemHandle* self)
	{
		DesktopInterop.WpfMenuItem result;
		IntPtr pointer = new IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle;
		handle = (System.Runtime.InteropServices.GCHandle)pointer;
		result = (DesktopInterop.WpfMenuItem)handle.Target;
		return result;
	}

	/// <summary>
	/// Retargets in place as SetInputBinding does; the slot value is unchanged.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe MenuItemHandle* SetMenuItem(MenuItemHandle* self, DesktopInterop.WpfMenuItem t)
	{
		MenuItemHandle* result;
		IntPtr pointer = new IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle;
		handle = (System.Runtime.InteropServices.GCHandle)pointer;
		handle.Target = t;
		result = self;
		return result;
	}

	/// <summary>
	/// Release pairs with AllocMenuItem; zeroing the slot makes later use of it throw.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeMenuItem(MenuItemHandle* self)
	{
		IntPtr pointer = new IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle;
		handle = (System.Runtime.InteropServices.GCHandle)pointer;
		handle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Stores a Normal handle's value as 64 bits and overwrites the slot without freeing any
	/// earlier handle.
	/// </summary>
	internal static unsafe MenuItemHandle* AllocMenuItem(MenuItemHandle* self, DesktopInterop.WpfMenuItem t)
	{
		IntPtr pointer = (IntPtr)GCHandle.Alloc(t);
		*(long*)self = pointer.ToInt64();
		return self;
	}

	/// <summary>
	/// Casting the target to Control throws if the handle holds any other type; a null target gives
	/// null.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Control GetControl(ControlHandle* self)
	{
		Control result;
		IntPtr pointer = new IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle;
		handle = (System.Runtime.InteropServices.GCHandle)pointer;
		result = (Control)handle.Target;
		return result;
	}

	/// <summary>
	/// Same read as GetControl.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Control GetControlTarget(ControlHandle* self)
	{
		Control result;
		IntPtr pointer = new IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle;
		handle = (System.Runtime.InteropServices.GCHandle)pointer;
		result = (Control)handle.Target;
		return result;
	}

	/// <summary>
	/// Retargets the existing handle, typically one made by AllocEmptyControl, without changing the
	/// slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe ControlHandle* SetControl(ControlHandle* self, Control t)
	{
		ControlHandle* result;
		IntPtr pointer = new IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle;
		handle = (System.Runtime.InteropServices.GCHandle)pointer;
		handle.Target = t;
		result = self;
		return result;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot, so later Get, Set or Free on the slot throws.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeControl(ControlHandle* self)
	{
		IntPtr pointer = new IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle;
		handle = (System.Runtime.InteropServices.GCHandle)pointer;
		handle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Allocates a handle with a null target, so the slot holds a valid handle before any control
	/// exists. GetControl returns null until SetControl fills it, and no reallocation is needed.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe ControlHandle* AllocEmptyControl(ControlHandle* self)
	{
		IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = pointer.ToInt64();
		return self;
	}

	/// <summary>
	/// Applies tfh to the collection through its 68-slot view and returns the collection for
	/// chaining.
	/// </summary>
	internal static unsafe NativeLayouts.CollectionHandle* ResetCollection(NativeLayouts.CollectionHandle* self)
	{
		tfh((NativeLayouts.NativeBlock16Slot68*)self);
		return self;
	}

	/// <summary>
	/// True exactly when tnj returns false for the same block; IsListMatch forwards here.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsListEmpty(NativeLayouts.ListHandle2* self)
	{
		int isEmpty;
		if (!tnj((NativeLayouts.ListBlock*)self))
		{
			isEmpty = 1;
		}
		else
		{
			isEmpty = 0;
		}
		bool result = isEmpty != 0;
		return result;
	}

	internal static unsafe NativeLayouts.ListHandle2* ClearList(NativeLayouts.ListHandle2* self)
	{
		thy((NativeLayouts.ListBlock*)self);
		return self;
	}

	/// <summary>
	/// True when GetCommand on the 28-slot view yields a non-null pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasSlotNode(NativeLayouts.SlotHandle* self)
	{
		int hasNode;
		if (GetCommand((NativeLayouts.NativeBlock16Slot28*)self) != null)
		{
			hasNode = 1;
		}
		else
		{
			hasNode = 0;
		}
		bool result = hasNode != 0;
		return result;
	}

	internal static unsafe void DestroyNodeBlock(NativeLayouts.NodeBlock2* self)
	{
		aaot(self);
	}

	/// <summary>
	/// The result is the negation of IsNodeBlockEmpty, so it is true when aaos returns a non-null
	/// pointer for the block.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNodeHandleEmpty(NativeLayouts.NodeHandle* self)
	{
		int isEmpty;
		if (!IsNodeBlockEmpty((NativeLayouts.NodeBlock2*)self))
		{
			isEmpty = 1;
		}
		else
		{
			isEmpty = 0;
		}
		bool result = isEmpty != 0;
		return result;
	}

	/// <summary>
	/// Delegates to InitNodeBlock on the same address, which hands zero to aaqr.
	/// </summary>
	internal static unsafe NativeLayouts.NodeHandle* ClearNodeHandle(NativeLayouts.NodeHandle* self)
	{
		InitNodeBlock((NativeLayouts.NodeBlock2*)self);
		return self;
	}

	internal static unsafe void DestroyBaseHandle(NativeLayouts.BaseHandle* self)
	{
		aaow((NativeLayouts.NativeBlock16Slot48*)self);
	}

	/// <summary>
	/// Shared by the command, record and token copy and Assign*FromBase helpers. It runs twx on the
	/// destination and then aany with the source, in that order, and returns the destination.
	/// </summary>
	[SpecialName]
	internal static unsafe NativeLayouts.BaseHandle* CopyBaseHandle(NativeLayouts.BaseHandle* self, NativeLayouts.BaseHandle* _Other)
	{
		twx((NativeLayouts.NativeBlock16Slot48*)self);
		aany((NativeLayouts.NativeBlock16Slot48*)self, (NativeLayouts.NativeBlock16Slot48*)_Other);
		return self;
	}

	/// <summary>
	/// Runs only the first step of CopyBaseHandle, with no source involved.
	/// </summary>
	internal static unsafe NativeLayouts.BaseHandle* NormalizeBaseHandle(NativeLayouts.BaseHandle* self)
	{
		twx((NativeLayouts.NativeBlock16Slot48*)self);
		return self;
	}

	/// <summary>
	/// Calls the GetMenuItem overload that takes a 48-slot block pointer, not the GCHandle-slot
	/// overload in this file, so no handle conversion happens here.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasRootNode(NativeLayouts.MenuHandle* self)
	{
		int hasNode;
		if (GetMenuItem((NativeLayouts.NativeBlock16Slot48*)self) != null)
		{
			hasNode = 1;
		}
		else
		{
			hasNode = 0;
		}
		bool result = hasNode != 0;
		return result;
	}

	/// <summary>
	/// Teardown runs for every call; the 16 bytes are released only when bit 0 of flags is set. For
	/// example, flags 1 or 3 release the memory, while 0 or 2 do not. The same address is returned
	/// either way, so callers must not dereference it after a releasing call.
	/// </summary>
	internal static unsafe void* DeleteBaseHandle(NativeLayouts.BaseHandle* self, uint flags)
	{
		DestroyBaseHandle(self);
		if ((flags & 1u) != 0u)
		{
			delete(self, 16ul);
		}
		void* result = self;
		return result;
	}

	internal static unsafe NativeLayouts.MenuHandle* NormalizeRoot(NativeLayouts.MenuHandle* self)
	{
		twx((NativeLayouts.NativeBlock16Slot48*)self);
		return self;
	}

	/// <summary>
	/// Applies tfi through the 58-slot view; AssignHeaderWithShare runs the same step before its
	/// own call.
	/// </summary>
	internal static unsafe NativeLayouts.AnimViewSource* ClearRangeHeader(NativeLayouts.AnimViewSource* self)
	{
		tfi((NativeLayouts.NativeBlock16Slot58*)self);
		return self;
	}

	internal static unsafe DesktopInterop.cx.__l12.CommandHandle* ReturnCommandArg(DesktopInterop.cx.__l12.CommandHandle* _Arg)
	{
		DesktopInterop.cx.__l12.CommandHandle* result = _Arg;
		return result;
	}

	/// <summary>
	/// IsCommandValid returns true for every argument, so the early return is not taken. A 24-byte
	/// node comes from PlacementNew with the list as context, is built by aapa around the value and
	/// is passed to tng. The 24 must match the size DeleteBza and DisposeBza release for
	/// ItemTriple.
	/// </summary>
	internal static unsafe void AddCommandNode(NativeLayouts.ListBlock* self, DesktopInterop.cx.__l12.CommandHandle* _Val)
	{
		if (!IsCommandValid(_Val))
		{
			return;
		}
		NativeLayouts.ItemTriple* node = (NativeLayouts.ItemTriple*)PlacementNew(24ul, self);
		tng(self, (NativeLayouts.NodeStorage*)aapa(node, ReturnCommandArg(_Val)));
	}

	internal static unsafe DesktopInterop.cx.__l12.CommandBlock* ReturnCommandRef(DesktopInterop.cx.__l12.CommandBlock* _Arg)
	{
		DesktopInterop.cx.__l12.CommandBlock* result = _Arg;
		return result;
	}

	/// <summary>
	/// Same insertion shape, using 16-byte ItemPair nodes linked through tog. The size matches what
	/// DisposeBzb releases.
	/// </summary>
	internal static unsafe void AddCommandItem(NativeLayouts.ItemList* self, DesktopInterop.cx.__l12.CommandBlock* _Val)
	{
		if (!IsCommandRefValid(_Val))
		{
			return;
		}
		NativeLayouts.ItemPair* node = (NativeLayouts.ItemPair*)PlacementNew(16ul, self);
		tog(self, (NativeLayouts.AlertNode*)aapd(node, ReturnCommandRef(_Val)));
	}

	internal static unsafe DesktopInterop.cx.__l16.RecordHandle* ReturnRecordArg(DesktopInterop.cx.__l16.RecordHandle* _Arg)
	{
		DesktopInterop.cx.__l16.RecordHandle* result = _Arg;
		return result;
	}

	/// <summary>
	/// RecordNode uses 24 bytes, matching DeleteBzc and DisposeBzc.
	/// </summary>
	internal static unsafe void AddRecordNode(NativeLayouts.ListBlock* self, DesktopInterop.cx.__l16.RecordHandle* _Val)
	{
		if (!IsRecordValid(_Val))
		{
			return;
		}
		NativeLayouts.RecordNode* node = (NativeLayouts.RecordNode*)PlacementNew(24ul, self);
		tng(self, (NativeLayouts.NodeStorage*)aapf(node, ReturnRecordArg(_Val)));
	}

	internal static unsafe DesktopInterop.cx.__l16.ClearedHandle* ReturnClearedArg(DesktopInterop.cx.__l16.ClearedHandle* _Arg)
	{
		DesktopInterop.cx.__l16.ClearedHandle* result = _Arg;
		return result;
	}

	/// <summary>
	/// ClearedNode uses 16 bytes, matching DisposeBzd.
	/// </summary>
	internal static unsafe void AddClearedItem(NativeLayouts.ItemList* self, DesktopInterop.cx.__l16.ClearedHandle* _Val)
	{
		if (!IsClearedValid(_Val))
		{
			return;
		}
		NativeLayouts.ClearedNode* node = (NativeLayouts.ClearedNode*)PlacementNew(16ul, self);
		tog(self, (NativeLayouts.AlertNode*)aaph(node, ReturnClearedArg(_Val)));
	}

	internal static unsafe DesktopInterop.cx.__l16.TokenHandle* ReturnTokenArg(DesktopInterop.cx.__l16.TokenHandle* _Arg)
	{
		DesktopInterop.cx.__l16.TokenHandle* result = _Arg;
		return result;
	}

	/// <summary>
	/// TokenNode uses 24 bytes, matching DeleteBze and DisposeBze.
	/// </summary>
	internal static unsafe void AddTokenItem(NativeLayouts.ItemList* self, DesktopInterop.cx.__l16.TokenHandle* _Val)
	{
		if (!IsTokenValid(_Val))
		{
			return;
		}
		NativeLayouts.TokenNode* node = (NativeLayouts.TokenNode*)PlacementNew(24ul, self);
		tog(self, (NativeLayouts.AlertNode*)aapj(node, ReturnTokenArg(_Val)));
	}

	internal static unsafe NativeLayouts.MenuHandle* ReturnRootArg(NativeLayouts.MenuHandle* _Arg)
	{
		NativeLayouts.MenuHandle* result = _Arg;
		return result;
	}

	internal static unsafe DesktopInterop.DMenuItemXp.Action* ReturnActionArg(DesktopInterop.DMenuItemXp.Action* _Arg)
	{
		DesktopInterop.DMenuItemXp.Action* result = _Arg;
		return result;
	}

	/// <summary>
	/// ReturnMqHandle only returns its argument, so tmw is the only step that changes state; the
	/// tag value is never read and only selects this initializer.
	/// </summary>
	internal static unsafe NativeLayouts.EmptyHandle* InitializeEmptyHandle(NativeLayouts.EmptyHandle* self, NativeLayouts._Zero_then_variadic_args_t tag)
	{
		ReturnMqHandle((NativeLayouts.EmptyBlock*)self);
		tmw((NativeLayouts.EmptyStorage*)self);
		return self;
	}

	/// <summary>
	/// Reads the slot exactly as GetInputBinding does. IsNullBindingHandle depends on it, so a
	/// zeroed slot throws here.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe InputBinding GetBindingFromHandle(BindingHandle* self)
	{
		InputBinding result;
		IntPtr pointer = new IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle;
		handle = (System.Runtime.InteropServices.GCHandle)pointer;
		result = (InputBinding)handle.Target;
		return result;
	}

	/// <summary>
	/// Each Move helper forwards both pointers unchanged to a single routine after a layout cast;
	/// neither pointer is checked.
	/// </summary>
	internal static unsafe void MoveCollection(NativeLayouts.CollectionHandle* self, NativeLayouts.CollectionHandle* _Other)
	{
		aaqp((NativeLayouts.NativeBlock16Slot68*)self, (NativeLayouts.NativeBlock16Slot68*)_Other);
	}

	internal static unsafe void MoveList(NativeLayouts.ListHandle2* self, NativeLayouts.ListHandle2* _Right)
	{
		aaqq((NativeLayouts.ListBlock*)self, (NativeLayouts.ListBlock*)_Right);
	}

	internal static unsafe void MoveSlot(NativeLayouts.SlotHandle* self, NativeLayouts.SlotHandle* _Other)
	{
		aaqo((NativeLayouts.NativeBlock16Slot28*)self, (NativeLayouts.NativeBlock16Slot28*)_Other);
	}

	/// <summary>
	/// True when aaos returns null for the block.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNodeBlockEmpty(NativeLayouts.NodeBlock2* self)
	{
		int isEmpty;
		if (aaos(self) != null)
		{
			isEmpty = 0;
		}
		else
		{
			isEmpty = 1;
		}
		bool result = isEmpty != 0;
		return result;
	}

	/// <summary>
	/// Hands zero to aaqr as its second argument and returns the block for chaining.
	/// </summary>
	internal static unsafe NativeLayouts.NodeBlock2* InitNodeBlock(NativeLayouts.NodeBlock2* self)
	{
		aaqr(self, 0L);
		return self;
	}

	internal static unsafe void MoveMap(NativeLayouts.MapHandle* self, NativeLayouts.MapHandle* _Right)
	{
		aaqt((NativeLayouts.ItemList*)self, (NativeLayouts.ItemList*)_Right);
	}

	/// <summary>
	/// Returns true for any argument; AddCommandNode uses it as its entry guard, as each Add helper
	/// does with its own validator.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsCommandValid(DesktopInterop.cx.__l12.CommandHandle* _Arg)
	{
		bool result = true;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsCommandRefValid(DesktopInterop.cx.__l12.CommandBlock* _Arg)
	{
		bool result = true;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsRecordValid(DesktopInterop.cx.__l16.RecordHandle* _Arg)
	{
		bool result = true;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsClearedValid(DesktopInterop.cx.__l16.ClearedHandle* _Arg)
	{
		bool result = true;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsTokenValid(DesktopInterop.cx.__l16.TokenHandle* _Arg)
	{
		bool result = true;
		return result;
	}

	/// <summary>
	/// Calls DeleteBze with flags 0, which runs teardown without releasing. Only when _Dealloc is
	/// true are the node and its 24-byte size passed to yhc, so release stays under the caller's
	/// control.
	/// </summary>
	internal static unsafe void DisposeBze(NativeLayouts.TokenNode* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		DeleteBze(self, 0u);
		if (_Dealloc)
		{
			yhc(self, 24ul);
		}
	}

	/// <summary>
	/// ClearedNode has no teardown step here, only the optional 16-byte release.
	/// </summary>
	internal static unsafe void DisposeBzd(NativeLayouts.ClearedNode* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			yhc(self, 16ul);
		}
	}

	/// <summary>
	/// Tears down with DeleteBzc, flags 0, then optionally passes 24 bytes to yhc.
	/// </summary>
	internal static unsafe void DisposeBzc(NativeLayouts.RecordNode* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		DeleteBzc(self, 0u);
		if (_Dealloc)
		{
			yhc(self, 24ul);
		}
	}

	/// <summary>
	/// Like DisposeBzd: no teardown, only the optional 16-byte release.
	/// </summary>
	internal static unsafe void DisposeBzb(NativeLayouts.ItemPair* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			yhc(self, 16ul);
		}
	}

	/// <summary>
	/// Tears down with DeleteBza, flags 0, then optionally passes 24 bytes to yhc.
	/// </summary>
	internal static unsafe void DisposeBza(NativeLayouts.ItemTriple* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		DeleteBza(self, 0u);
		if (_Dealloc)
		{
			yhc(self, 24ul);
		}
	}

	/// <summary>
	/// True when aaos returns the block's own address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSelfNodeBlock(NativeLayouts.NodeBlock2* self)
	{
		int isSelf;
		if (aaos(self) == self)
		{
			isSelf = 1;
		}
		else
		{
			isSelf = 0;
		}
		bool result = isSelf != 0;
		return result;
	}

	/// <summary>
	/// Returns its argument unchanged; InitializeEmptyHandle calls it before tmw.
	/// </summary>
	internal static unsafe NativeLayouts.EmptyBlock* ReturnMqHandle(NativeLayouts.EmptyBlock* self)
	{
		return self;
	}

	internal static unsafe NativeLayouts.NodeStorage* ReturnPjHandle(NativeLayouts.NodeStorage* self)
	{
		return self;
	}

	/// <summary>
	/// Routes to AssignBaseValue, not CopyBaseHandle, so the second step is aadm rather than aany.
	/// </summary>
	internal static unsafe DesktopInterop.cx.__l12.CommandHandle* AssignCommandValue(DesktopInterop.cx.__l12.CommandHandle* self, DesktopInterop.cx.__l12.CommandHandle* source)
	{
		AssignBaseValue((NativeLayouts.BaseHandle*)self, (NativeLayouts.BaseHandle*)source);
		return self;
	}

	internal static unsafe DesktopInterop.cx.__l16.RecordHandle* AssignRecordValue(DesktopInterop.cx.__l16.RecordHandle* self, DesktopInterop.cx.__l16.RecordHandle* source)
	{
		AssignBaseValue((NativeLayouts.BaseHandle*)self, (NativeLayouts.BaseHandle*)source);
		return self;
	}

	internal static unsafe DesktopInterop.cx.__l16.TokenHandle* AssignTokenValue(DesktopInterop.cx.__l16.TokenHandle* self, DesktopInterop.cx.__l16.TokenHandle* source)
	{
		AssignBaseValue((NativeLayouts.BaseHandle*)self, (NativeLayouts.BaseHandle*)source);
		return self;
	}

	/// <summary>
	/// Runs aaqy, then releases 24 bytes only when bit 0 of flags is set; DisposeBze passes 0 to
	/// skip the release.
	/// </summary>
	internal static unsafe void* DeleteBze(NativeLayouts.TokenNode* self, uint flags)
	{
		aaqy(self);
		if ((flags & 1u) != 0u)
		{
			delete(self, 24ul);
		}
		void* result = self;
		return result;
	}

	/// <summary>
	/// Same pattern as DeleteBze, with aaqz as the teardown.
	/// </summary>
	internal static unsafe void* DeleteBzc(NativeLayouts.RecordNode* self, uint flags)
	{
		aaqz(self);
		if ((flags & 1u) != 0u)
		{
			delete(self, 24ul);
		}
		void* result = self;
		return result;
	}

	/// <summary>
	/// Same pattern, with aara as the teardown for ItemTriple.
	/// </summary>
	internal static unsafe void* DeleteBza(NativeLayouts.ItemTriple* self, uint flags)
	{
		aara(self);
		if ((flags & 1u) != 0u)
		{
			delete(self, 24ul);
		}
		void* result = self;
		return result;
	}

	/// <summary>
	/// Runs twx on the destination first, then aasd with the source and the item pointer.
	/// </summary>
	internal static unsafe NativeLayouts.MenuHandle* AssignRootWithItem(NativeLayouts.MenuHandle* self, NativeLayouts.AnimViewSource* _Right, DesktopInterop.DMenuItem* _Px)
	{
		twx((NativeLayouts.NativeBlock16Slot48*)self);
		aasd((NativeLayouts.NativeBlock16Slot48*)self, _Right, _Px);
		return self;
	}

	/// <summary>
	/// Runs tfi on the destination first, then aase with the source and the sharable pointer.
	/// </summary>
	internal static unsafe NativeLayouts.AnimViewSource* AssignHeaderWithShare(NativeLayouts.AnimViewSource* self, NativeLayouts.AnimViewSource* _Right, DesktopInterop.DSharable* _Px)
	{
		tfi((NativeLayouts.NativeBlock16Slot58*)self);
		aase((NativeLayouts.NativeBlock16Slot58*)self, _Right, _Px);
		return self;
	}

	internal static unsafe DesktopInterop.cx.__l16.TokenHandle* ReturnTokenValue(DesktopInterop.cx.__l16.TokenHandle* _Val)
	{
		DesktopInterop.cx.__l16.TokenHandle* result = _Val;
		return result;
	}

	/// <summary>
	/// Forwards the token to aalq with no other work.
	/// </summary>
	internal static unsafe void ResetTokenObject(DesktopInterop.cx.__l16.TokenHandle* _Obj)
	{
		aalq(_Obj);
	}

	internal static unsafe DesktopInterop.cx.__l16.TokenHandle* ReturnTokenRef(DesktopInterop.cx.__l16.TokenHandle* _Arg)
	{
		DesktopInterop.cx.__l16.TokenHandle* result = _Arg;
		return result;
	}

	internal static unsafe DesktopInterop.cx.__l16.ClearedHandle* ReturnClearedValue(DesktopInterop.cx.__l16.ClearedHandle* _Val)
	{
		DesktopInterop.cx.__l16.ClearedHandle* result = _Val;
		return result;
	}

	internal static unsafe void ResetClearedObject(DesktopInterop.cx.__l16.ClearedHandle* _Obj)
	{
		ClearClearedRecord(_Obj);
	}

	internal static unsafe DesktopInterop.cx.__l16.ClearedHandle* ReturnClearedRef(DesktopInterop.cx.__l16.ClearedHandle* _Arg)
	{
		DesktopInterop.cx.__l16.ClearedHandle* result = _Arg;
		return result;
	}

	internal static unsafe DesktopInterop.cx.__l16.RecordHandle* ReturnRecordValue(DesktopInterop.cx.__l16.RecordHandle* _Val)
	{
		DesktopInterop.cx.__l16.RecordHandle* result = _Val;
		return result;
	}

	/// <summary>
	/// Returns aaln's answer for the record directly.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasRecordValue(DesktopInterop.cx.__l16.RecordHandle* _Obj)
	{
		bool result = aaln(_Obj);
		return result;
	}

	internal static unsafe DesktopInterop.cx.__l16.RecordHandle* ReturnRecordRef(DesktopInterop.cx.__l16.RecordHandle* _Arg)
	{
		DesktopInterop.cx.__l16.RecordHandle* result = _Arg;
		return result;
	}

	internal static unsafe DesktopInterop.cx.__l12.CommandBlock* ReturnCommandValue(DesktopInterop.cx.__l12.CommandBlock* _Val)
	{
		DesktopInterop.cx.__l12.CommandBlock* result = _Val;
		return result;
	}

	/// <summary>
	/// Resetting a command block only triggers a CommandManager requery through InvalidateCommands.
	/// </summary>
	internal static unsafe void ResetCommandObject(DesktopInterop.cx.__l12.CommandBlock* _Obj)
	{
		InvalidateCommands(_Obj);
	}

	internal static unsafe DesktopInterop.cx.__l12.CommandBlock* ReturnCommandBox(DesktopInterop.cx.__l12.CommandBlock* _Arg)
	{
		DesktopInterop.cx.__l12.CommandBlock* result = _Arg;
		return result;
	}

	internal static unsafe DesktopInterop.cx.__l12.CommandHandle* ReturnCommandHandle(DesktopInterop.cx.__l12.CommandHandle* _Val)
	{
		DesktopInterop.cx.__l12.CommandHandle* result = _Val;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasCommandValue(DesktopInterop.cx.__l12.CommandHandle* _Obj)
	{
		// Returns aalk's answer for the command directly.
		bool result = aalk(_Obj);
		return result;
	}

	internal static unsafe DesktopInterop.cx.__l12.CommandHandle* ReturnCommandTarget(DesktopInterop.cx.__l12.CommandHandle* _Arg)
	{
		DesktopInterop.cx.__l12.CommandHandle* result = _Arg;
		return result;
	}

	internal static unsafe NativeLayouts.ListBlock* ReturnListArg(NativeLayouts.ListBlock* _Arg)
	{
		NativeLayouts.ListBlock* result = _Arg;
		return result;
	}

	internal static unsafe NativeLayouts.ItemList* ReturnItemArg(NativeLayouts.ItemList* _Arg)
	{
		NativeLayouts.ItemList* result = _Arg;
		return result;
	}

	/// <summary>
	/// Starts with the same twx as CopyBaseHandle but finishes with aadm. ReturnBasePointer returns
	/// its argument, so the source reaches aadm unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.BaseHandle* AssignBaseValue(NativeLayouts.BaseHandle* self, NativeLayouts.BaseHandle* _Other)
	{
		twx((NativeLayouts.NativeBlock16Slot48*)self);
		aadm((NativeLayouts.NativeBlock16Slot48*)self, (NativeLayouts.NativeBlock16Slot48*)ReturnBasePointer(_Other));
		return self;
	}

	[SpecialName]
	internal static unsafe DesktopInterop.cx.__l16.TokenHandle* CopyToken(DesktopInterop.cx.__l16.TokenHandle* self, DesktopInterop.cx.__l16.TokenHandle* source)
	{
		CopyBaseHandle((NativeLayouts.BaseHandle*)self, (NativeLayouts.BaseHandle*)source);
		return self;
	}

	/// <summary>
	/// Copies nothing: the source is ignored and the destination is returned as is.
	/// </summary>
	[SpecialName]
	internal static unsafe DesktopInterop.cx.__l16.ClearedHandle* CopyCleared(DesktopInterop.cx.__l16.ClearedHandle* self, DesktopInterop.cx.__l16.ClearedHandle* source)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe DesktopInterop.cx.__l16.RecordHandle* CopyRecord(DesktopInterop.cx.__l16.RecordHandle* self, DesktopInterop.cx.__l16.RecordHandle* source)
	{
		CopyBaseHandle((NativeLayouts.BaseHandle*)self, (NativeLayouts.BaseHandle*)source);
		return self;
	}

	/// <summary>
	/// Also copies nothing; the command block source is ignored.
	/// </summary>
	[SpecialName]
	internal static unsafe DesktopInterop.cx.__l12.CommandBlock* CopyCommand(DesktopInterop.cx.__l12.CommandBlock* self, DesktopInterop.cx.__l12.CommandBlock* source)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe DesktopInterop.cx.__l12.CommandHandle* CopyCommandRef(DesktopInterop.cx.__l12.CommandHandle* self, DesktopInterop.cx.__l12.CommandHandle* source)
	{
		CopyBaseHandle((NativeLayouts.BaseHandle*)self, (NativeLayouts.BaseHandle*)source);
		return self;
	}

	internal static unsafe DesktopInterop.cx.__l16.TokenHandle* ReturnTokenCopy(DesktopInterop.cx.__l16.TokenHandle* _Arg)
	{
		DesktopInterop.cx.__l16.TokenHandle* result = _Arg;
		return result;
	}

	internal static unsafe DesktopInterop.cx.__l16.ClearedHandle* ReturnClearedCopy(DesktopInterop.cx.__l16.ClearedHandle* _Arg)
	{
		DesktopInterop.cx.__l16.ClearedHandle* result = _Arg;
		return result;
	}

	internal static unsafe DesktopInterop.cx.__l16.RecordHandle* ReturnRecordCopy(DesktopInterop.cx.__l16.RecordHandle* _Arg)
	{
		DesktopInterop.cx.__l16.RecordHandle* result = _Arg;
		return result;
	}

	internal static unsafe DesktopInterop.cx.__l12.CommandBlock* ReturnCommandCopy(DesktopInterop.cx.__l12.CommandBlock* _Arg)
	{
		DesktopInterop.cx.__l12.CommandBlock* result = _Arg;
		return result;
	}

	internal static unsafe DesktopInterop.cx.__l12.CommandHandle* ReturnCommandInstance(DesktopInterop.cx.__l12.CommandHandle* _Arg)
	{
		DesktopInterop.cx.__l12.CommandHandle* result = _Arg;
		return result;
	}

	internal static unsafe DesktopInterop.DCommand** ReturnCommandPointer(DesktopInterop.DCommand** _Arg)
	{
		DesktopInterop.DCommand** result = _Arg;
		return result;
	}

	internal static unsafe DesktopInterop.DWindow** ReturnWindowPointer(DesktopInterop.DWindow** _Arg)
	{
		DesktopInterop.DWindow** result = _Arg;
		return result;
	}

	internal static unsafe NativeLayouts.BaseHandle* ReturnBasePointer(NativeLayouts.BaseHandle* _Arg)
	{
		NativeLayouts.BaseHandle* result = _Arg;
		return result;
	}

	/// <summary>
	/// Returns _Where unchanged. Size and tag are ignored, and the tag type only selects this
	/// overload; the two later overloads behave the same.
	/// </summary>
	internal static unsafe void* PlaceNew(ulong size, void* _Where, ar.__clr_placement_new_t tag)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Each side of a pair sets the same bit, so left and right keys are not told apart: Ctrl is 1,
	/// Shift is 2 and Alt is 4. For example, LeftShift plus RightCtrl gives 2 | 1 = 3.
	/// </summary>
	internal static int GetModifierKeys()
	{
		int modifiers = 0;
		if (Keyboard.IsKeyDown(Key.LeftShift))
		{
			modifiers |= 2;
		}
		if (Keyboard.IsKeyDown(Key.RightShift))
		{
			modifiers |= 2;
		}
		if (Keyboard.IsKeyDown(Key.LeftAlt))
		{
			modifiers |= 4;
		}
		if (Keyboard.IsKeyDown(Key.RightAlt))
		{
			modifiers |= 4;
		}
		if (Keyboard.IsKeyDown(Key.LeftCtrl))
		{
			modifiers |= 1;
		}
		if (Keyboard.IsKeyDown(Key.RightCtrl))
		{
			modifiers |= 1;
		}
		int result = modifiers;
		return result;
	}

	/// <summary>
	/// Moves bits around: 1 becomes 2, 2 becomes 4, 4 becomes 1, and 8 stays 8. Any other bit is
	/// dropped. Fed from GetModifierKeys, Ctrl+Alt (1 | 4 = 5) becomes 2 | 1 = 3, and all three
	/// keys together (7) give 7.
	/// </summary>
	internal static int ConvertModifiers(int mods)
	{
		int converted = 0;
		if ((mods & 1) != 0)
		{
			converted |= 2;
		}
		if ((mods & 2) != 0)
		{
			converted |= 4;
		}
		if ((mods & 4) != 0)
		{
			converted |= 1;
		}
		if ((mods & 8) != 0)
		{
			converted |= 8;
		}
		int result = converted;
		return result;
	}

	internal static unsafe void* PlaceNew(ulong size, void* _Where, bo.__clr_placement_new_t tag)
	{
		void* result = _Where;
		return result;
	}

	internal static unsafe void* PlaceNew(ulong size, void* _Where, ck.__clr_placement_new_t tag)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Reads the raw pointer stored in the handle's first 8 bytes through GetTimerHandle; no
	/// GCHandle is involved for this timer form.
	/// </summary>
	internal static unsafe DesktopInterop.DTimer* GetTimerPointer(NativeLayouts.TimerHandle* self)
	{
		DesktopInterop.DTimer* result = GetTimerHandle((NativeLayouts.NativeBlock16Slot65*)self);
		return result;
	}

	/// <summary>
	/// The second parameter is ignored; the result is IsListEmpty of _Other.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsListMatch(NativeLayouts.ListHandle2* _Other, void* unused)
	{
		bool result = IsListEmpty(_Other);
		return result;
	}

	/// <summary>
	/// Runs aaun on the destination, then aauq with the source; CopyTimer runs the same pair.
	/// </summary>
	internal static unsafe NativeLayouts.TimerNode* AssignTimer(NativeLayouts.TimerNode* self, NativeLayouts.TimerHandle* _Other)
	{
		aaun((NativeLayouts.NativeBlock16Slot65*)self);
		aauq((NativeLayouts.NativeBlock16Slot65*)self, (NativeLayouts.NativeBlock16Slot65*)_Other);
		return self;
	}

	/// <summary>
	/// Shares the slot rule of the other null checks: a zeroed slot throws during conversion
	/// instead of returning true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsTimerNull(TimerPointer* obj)
	{
		int isNull;
		if (null == GetDispatcherTimer(obj))
		{
			isNull = 1;
		}
		else
		{
			isNull = 0;
		}
		bool result = isNull != 0;
		return result;
	}

	/// <summary>
	/// Casts the handle target to DispatcherTimer; a null target returns null.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe System.Windows.Threading.DispatcherTimer GetDispatcherTimer(TimerPointer* self)
	{
		System.Windows.Threading.DispatcherTimer result;
		IntPtr pointer = new IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle;
		handle = (System.Runtime.InteropServices.GCHandle)pointer;
		result = (System.Windows.Threading.DispatcherTimer)handle.Target;
		return result;
	}

	/// <summary>
	/// Retargets the timer handle without changing the slot value.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe TimerPointer* SetDispatcherTimer(TimerPointer* self, System.Windows.Threading.DispatcherTimer t)
	{
		TimerPointer* result;
		IntPtr pointer = new IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle;
		handle = (System.Runtime.InteropServices.GCHandle)pointer;
		handle.Target = t;
		result = self;
		return result;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot, so later use of this slot throws.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeDispatcherTimer(TimerPointer* self)
	{
		IntPtr pointer = new IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle;
		handle = (System.Runtime.InteropServices.GCHandle)pointer;
		handle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Uses aauw, while DestroyTimerBase uses aaux; the two teardowns are not interchangeable from
	/// this code.
	/// </summary>
	internal static unsafe void DestroyTimer(NativeLayouts.TimerNode* self)
	{
		aauw((NativeLayouts.NativeBlock16Slot65*)self);
	}

	[SpecialName]
	internal static unsafe NativeLayouts.TimerNode* CopyTimer(NativeLayouts.TimerNode* self, NativeLayouts.TimerNode* _Other)
	{
		aaun((NativeLayouts.NativeBlock16Slot65*)self);
		aauq((NativeLayouts.NativeBlock16Slot65*)self, (NativeLayouts.NativeBlock16Slot65*)_Other);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasTimer(NativeLayouts.TimerHandle* self)
	{
		int hasTimer;
		if (GetTimerHandle((NativeLayouts.NativeBlock16Slot65*)self) != null)
		{
			hasTimer = 1;
		}
		else
		{
			hasTimer = 0;
		}
		bool result = hasTimer != 0;
		return result;
	}

	internal static unsafe void DestroyTimerBase(NativeLayouts.TimerHandle* self)
	{
		aaux((NativeLayouts.NativeBlock16Slot65*)self);
	}

	/// <summary>
	/// Runs aaun as AssignTimer does, but finishes with aauv instead of aauq. ReturnTimerBase
	/// passes the source through unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.TimerHandle* AssignTimerBase(NativeLayouts.TimerHandle* self, NativeLayouts.TimerHandle* _Right)
	{
		aaun((NativeLayouts.NativeBlock16Slot65*)self);
		aauv((NativeLayouts.NativeBlock16Slot65*)self, (NativeLayouts.NativeBlock16Slot65*)ReturnTimerBase(_Right));
		return self;
	}

	/// <summary>
	/// Runs only the aaun step shared by the timer assign helpers.
	/// </summary>
	internal static unsafe NativeLayouts.TimerHandle* NormalizeTimerBase(NativeLayouts.TimerHandle* self)
	{
		aaun((NativeLayouts.NativeBlock16Slot65*)self);
		return self;
	}

	internal static unsafe DesktopInterop.de.__l2.TimerItemHandle* ReturnTimerItemArg(DesktopInterop.de.__l2.TimerItemHandle* _Arg)
	{
		DesktopInterop.de.__l2.TimerItemHandle* result = _Arg;
		return result;
	}

	/// <summary>
	/// Unlike the other Add helpers, this one reserves no node through PlacementNew: aave receives
	/// only the value, and tog links its result. IsTimerItemValid returns true for any argument.
	/// </summary>
	internal static unsafe void AddTimerItem(NativeLayouts.ItemList* self, DesktopInterop.de.__l2.TimerItemHandle* _Val)
	{
		if (!IsTimerItemValid(_Val))
		{
			return;
		}
		tog(self, (NativeLayouts.AlertNode*)aave(ReturnTimerItemArg(_Val)));
	}

	internal static unsafe NativeLayouts.TimerHandle* ReturnTimerBase(NativeLayouts.TimerHandle* _Arg)
	{
		NativeLayouts.TimerHandle* result = _Arg;
		return result;
	}

	/// <summary>
	/// Interprets the first 8 bytes as the timer pointer. A zero field yields null, which HasTimer
	/// reports as false.
	/// </summary>
	internal static unsafe DesktopInterop.DTimer* GetTimerHandle(NativeLayouts.NativeBlock16Slot65* self)
	{
		DesktopInterop.DTimer* result = (DesktopInterop.DTimer*)*(long*)self;
		return result;
	}

	internal static unsafe DesktopInterop.DTimer* ReturnTimer(DesktopInterop.DTimer* _Val)
	{
		DesktopInterop.DTimer* result = _Val;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsTimerItemValid(DesktopInterop.de.__l2.TimerItemHandle* _Arg)
	{
		bool result = true;
		return result;
	}

	/// <summary>
	/// A zero first field means there is nothing to pass on, so tri is skipped. Otherwise tri
	/// receives that 64-bit value together with 88.
	/// </summary>
	internal static unsafe void ReleaseGuard(NativeLayouts.dl.__l2._Guard_type* self)
	{
		if (*(long*)self != 0L)
		{
			tri(*(long*)self, 88ul);
		}
	}
}
