/*
 * Helpers for Module1 that connect native structures with managed objects, sized allocation and a
 * few platform calls. Slots in native memory hold GCHandle values for Dispatcher, DWpfApp, Cursor,
 * byte[], MD5 and CultureInfo objects. For these slots, an Allocate call must come first and
 * stores an empty handle. Set and Get then change or read that handle's target, and Free releases
 * the handle and zeroes the slot. Holder types are read through their first pointer field. Most
 * Assign and Set helpers clear the target holder before filling it from the source. Array
 * allocators guard the byte count against wrapping and send requests of at least 4096 bytes to
 * operator_new and smaller ones to @new.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Input;
using System.Windows.Threading;
using DesktopInterop;
using NativeLayouts;

internal unsafe partial class Module1
{
	/// <summary>
	/// Returns its argument unchanged; the pointer type stays the same.
	/// </summary>
	internal static cv.__l2.brb* IdentityCvPointer(cv.__l2.brb* value)
	{
		return value;
	}

	internal static cv.__l2.brb* IdentityCvPointerCopy(cv.__l2.brb* value)
	{
		return value;
	}

	internal static k.__l2.brc* IdentityKPointer(k.__l2.brc* value)
	{
		return value;
	}

	internal static DImage** IdentityImageHandle(DImage** value)
	{
		return value;
	}

	internal static bqt* IdentityBqtPointer(bqt* value)
	{
		return value;
	}

	internal static void ClearBsfState(bsf* state)
	{
	}

	/// <summary>
	/// Returns the fixed element limit that AllocateBrqArray checks before multiplying the count by
	/// 40.
	/// </summary>
	internal static ulong MaxBrqCount(brq* allocator)
	{
		return 461168601842738790UL;
	}

	/// <summary>
	/// Returns the fixed element limit that AllocateBrjArray checks before multiplying the count by
	/// 16.
	/// </summary>
	internal static ulong MaxBrvCount(brv* allocator)
	{
		return 1152921504606846975UL;
	}

	/// <summary>
	/// Reinterprets the pointer as brq* without converting anything, so both types must share the
	/// same leading layout for later use.
	/// </summary>
	internal static brq* CastBreToBrq(bre* value)
	{
		return (brq*)value;
	}

	/// <summary>
	/// Rejects counts above 461168601842738790 before multiplying, so count * 40 cannot wrap a
	/// 64-bit size; ThrowBadArrayNewLength is called when the limit is exceeded.
	/// </summary>
	internal static SafeAreaOutline* AllocateBrqArray(brq* allocator, ulong count)
	{
		if (count > 461168601842738790UL)
			ThrowBadArrayNewLength();

		// Each element is 40 bytes, so a count of 3 asks for 120 bytes and goes through @new,
		// while a count of 103 asks for 4120 bytes and goes through operator_new.
		ulong bytes = count * 40UL;
		void* memory;
		// A count of zero gives zero bytes and returns null without calling either allocator.
		if (bytes == 0UL)
			memory = null;
		else if (bytes >= 4096UL)
			memory = operator_new(bytes);
		else
			memory = @new(bytes);
		return (SafeAreaOutline*)memory;
	}

	internal static brv* CastBroToBrv(bro* value)
	{
		return (brv*)value;
	}

	internal static StreamStorage* AllocateBrjArray(brv* allocator, ulong count)
	{
		// The limit times 16 is 18446744073709551600, which still fits in 64 bits, so count * 16
		// below cannot wrap.
		if (count > 1152921504606846975UL)
			ThrowBadArrayNewLength();

		// For example, a count of 256 gives 4096 bytes, which is exactly the threshold, so it goes
		// through operator_new.
		ulong bytes = count * 16UL;
		void* memory;
		// As in AllocateBrqArray, a zero count returns null and calls no allocator.
		if (bytes == 0UL)
			memory = null;
		else if (bytes >= 4096UL)
			memory = operator_new(bytes);
		else
			memory = @new(bytes);
		return (StreamStorage*)memory;
	}

	internal static SafeAreaOutline** ForwardOutlineHandle(SafeAreaOutline** value)
	{
		return value;
	}

	/// <summary>
	/// Exchanges the two pointed-to pointers through a temporary, so each slot ends up with the
	/// other's original pointer.
	/// </summary>
	internal static void SwapBaseViewPointers(DBaseView** left, DBaseView** right)
	{
		DBaseView* temp = *left;
		*left = *right;
		*right = temp;
	}

	internal static brq* CastBrrToBrq(brr* value)
	{
		return (brq*)value;
	}

	internal static brv* CastBrwToBrv(brw* value)
	{
		return (brv*)value;
	}

	internal static DBaseView** ForwardBaseViewHandle(DBaseView** value)
	{
		return value;
	}

	/// <summary>
	/// Returns where unchanged; size is ignored, and the tag parameter only selects this overload.
	/// </summary>
	internal static void* PlaceNew(ulong size, void* where, bu.__clr_placement_new_t tag)
	{
		return where;
	}

	internal static void* PlaceNew(ulong size, void* where, an.__clr_placement_new_t tag)
	{
		return where;
	}

	internal static char* GetCharBufferFromHa(ha* text)
	{
		return GetCharPointer(text);
	}

	internal static void ReleaseApplicationXpState(DApplicationXp* application, ElementRef* value)
	{
	}

	/// <summary>
	/// Runs tbz on the object first. The 64-byte block is freed only when bit 0 of flags is set, so
	/// flags 0 tears down without freeing and flags 1 does both. The pointer is returned in either
	/// case.
	/// </summary>
	internal static void* DestroyIbObject(MapHandle* map, uint flags)
	{
		tbz(map);
		if ((flags & 1u) != 0u)
			delete((void*)map, 64UL);
		return map;
	}

	/// <summary>
	/// Runs zek on the holder and returns the same pointer, so calls can be chained.
	/// </summary>
	internal static tk* ClearTk(tk* xml)
	{
		zek((NativeBlock16Slot70*)xml);
		return xml;
	}

	internal static DObject* GetObjectFromHd(ContextSource* source)
	{
		return GetDObject((NativeBlock16Slot49*)source);
	}

	internal static DXml* GetXmlFromTk(tk* xml)
	{
		return ReadXml((NativeBlock16Slot70*)xml);
	}

	internal static DAppController* GetAppControllerFromAqd(aqd* controller)
	{
		return ReadAppController((NativeBlock16Slot21*)controller);
	}

	/// <summary>
	/// The cast to object forces a plain reference comparison, so any equality operator on DWpfApp
	/// is not used.
	/// </summary>
	internal static bool IsWpfAppHandleNull(btm* handle)
	{
		return null == (object)GetWpfAppFromHandle(handle);
	}

	internal static DDocument* GetDocumentFromMu(mu* document)
	{
		return ReadDocument((NativeBlock16Slot32*)document);
	}

	internal static DWindowController* GetWindowControllerFromMt(mt* controller)
	{
		return ReadWindowController((NativeBlock16Slot69*)controller);
	}

	internal static DPreferences* GetPreferencesFromZk(zk* preferences)
	{
		return ReadDPreferences((NativeBlock16Slot53*)preferences);
	}

	/// <summary>
	/// Hands ownership of the stored pointer to the caller: the value is read first, and the holder
	/// is then set to null. A later ReleaseBtkPointer on the same holder passes that null to aetg.
	/// </summary>
	internal static sbyte* DetachBtkPointer(msclr.interop.details.btk* holder)
	{
		sbyte* value = *(sbyte**)holder;
		*(sbyte**)holder = null;
		return value;
	}

	internal static sbyte* GetBtkPointer(msclr.interop.details.btk* holder)
	{
		return *(sbyte**)holder;
	}

	internal static void ReleaseBtkPointer(msclr.interop.details.btk* holder)
	{
		aetg(*(sbyte**)holder);
	}

	/// <summary>
	/// Overwrites the holder's pointer with the new block from afcq without releasing any earlier
	/// block. Call ReleaseBtkPointer or DetachBtkPointer first if the holder already owns memory.
	/// </summary>
	internal static msclr.interop.details.btk* AllocateBtkPointer(msclr.interop.details.btk* holder, ulong size)
	{
		*(sbyte**)holder = (sbyte*)afcq(size);
		return holder;
	}

	[SecuritySafeCritical]
	internal static Dispatcher GetDispatcherFromHandle(btn* handle)
	{
		// The slot must hold a handle from AllocateDispatcherHandle; the cast returns null while
		// the handle's target is still null.
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		return (Dispatcher)gcHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static btn* SetDispatcherHandle(btn* handle, Dispatcher dispatcher)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		// Changes the target of the existing handle in place; no new handle is allocated and the
		// slot value stays the same.
		gcHandle.Target = dispatcher;
		return handle;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeDispatcherHandle(btn* handle)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		// Frees the handle, then zeroes the slot so that it no longer holds the released handle
		// value.
		gcHandle.Free();
		*(IntPtr*)handle = IntPtr.Zero;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static btn* AllocateDispatcherHandle(btn* handle)
	{
		*(IntPtr*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return handle;
	}

	[SecuritySafeCritical]
	internal static DWpfApp GetWpfAppFromHandle(btm* handle)
	{
		// Same pattern as the Dispatcher slot: reads the handle stored in the slot and casts its
		// target, which can be null.
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		return (DWpfApp)gcHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static btm* SetWpfAppHandle(btm* handle, DWpfApp app)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		gcHandle.Target = app;
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreeWpfAppHandle(btm* handle)
	{
		// Frees the handle, then writes zero into the slot so the freed handle value is not kept.
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		gcHandle.Free();
		*(IntPtr*)handle = IntPtr.Zero;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static btm* AllocateWpfAppHandle(btm* handle)
	{
		*(IntPtr*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return handle;
	}

	internal static bool HasDocumentMu(mu* document)
	{
		// True when the document holder's first pointer field is non-null.
		return ReadDocument((NativeBlock16Slot32*)document) != null;
	}

	internal static mu* AssignDocumentMu(mu* target, mu* source)
	{
		// Clears the target holder with urt before zgm copies from the source, so the target's
		// earlier contents are released before they are replaced.
		urt((NativeBlock16Slot32*)target);
		zgm((NativeBlock16Slot32*)target, (NativeBlock16Slot32*)ForwardMu(source));
		return target;
	}

	internal static bool HasWindowControllerMt(mt* controller)
	{
		return ReadWindowController((NativeBlock16Slot69*)controller) != null;
	}

	internal static mt* AssignWindowControllerMt(mt* target, mt* source)
	{
		// Same clear-then-assign order as AssignDocumentMu, using tph and zgp for window
		// controllers.
		tph((NativeBlock16Slot69*)target);
		zgp((NativeBlock16Slot69*)target, (NativeBlock16Slot69*)ForwardMt(source));
		return target;
	}

	[SecuritySafeCritical]
	internal static Cursor GetCursorFromHandle(bto* handle)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		return (Cursor)gcHandle.Target;
	}

	internal static bto* AssignCursorHandle(bto* target, bto* source)
	{
		// Copies only the Cursor reference: afterwards both slots' handles point at the same
		// Cursor object. The target slot must already hold an allocated handle.
		Cursor cursor = GetCursorFromHandle(source);
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)target);
		gcHandle.Target = cursor;
		return target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreeCursorHandle(bto* handle)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		gcHandle.Free();
		*(IntPtr*)handle = IntPtr.Zero;
	}

	internal static bto* SetCursorHandle(bto* handle, Cursor cursor)
	{
		*(IntPtr*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(cursor));
		return handle;
	}

	internal static bool HasIrValue(StreamIterator* iterator)
	{
		// True when tim returns a non-null value for the iterator's holder.
		return tim((NativeBlock16Slot68*)iterator) != null;
	}

	internal static bool HasAppController(aqd* controller)
	{
		return ReadAppController((NativeBlock16Slot21*)controller) != null;
	}

	internal static void ResetAppController(aqd* controller)
	{
		zgv((NativeBlock16Slot21*)controller);
	}

	internal static void AssignValueToHq(ArrayBase2* array, ElementRef* value)
	{
		zgq(array, ForwardFo(value));
	}

	internal static bool HasXml(tk* xml)
	{
		return ReadXml((NativeBlock16Slot70*)xml) != null;
	}

	internal static void ResetXml(tk* xml)
	{
		zha((NativeBlock16Slot70*)xml);
	}

	internal static tk* AssignXml(tk* target, tk* source)
	{
		// Clears the target with zek, then zgs assigns from the source, just as ClearTk does
		// before returning.
		zek((NativeBlock16Slot70*)target);
		zgs((NativeBlock16Slot70*)target, (NativeBlock16Slot70*)ForwardTk(source));
		return target;
	}

	internal static tk* CopyTkFrom(tk* target, tk* other)
	{
		// Differs from AssignXml only in the second step: zgt receives the raw tk* other instead
		// of a forwarded holder.
		zek((NativeBlock16Slot70*)target);
		zgt((NativeBlock16Slot70*)target, other);
		return target;
	}

	internal static ContextSource* GetHdAt(hc* array, ulong position)
	{
		// Elements are 16 bytes apart, starting at the pointer stored first in the array. For
		// example, position 3 gives an offset of 48 bytes. Position is not checked against any
		// size.
		return (ContextSource*)(*(byte**)array + position * 16UL);
	}

	internal static ContextSource* GetHdBegin(hc* array)
	{
		return ForwardHd(*(ContextSource**)array);
	}

	internal static bool HasObject(ContextSource* source)
	{
		return GetDObject((NativeBlock16Slot49*)source) != null;
	}

	internal static void ResizeFoWithFill(ElementRef* text, ulong newSize, sbyte fill)
	{
		// The current size from ufl decides the branch. If the new size is not larger, zhd takes
		// it directly. Otherwise ufo gets the difference and the fill value, so a size of 5
		// growing to 8 passes 3.
		ulong size = ufl(text);
		if (newSize <= size)
			zhd(text, newSize);
		else
			ufo(text, newSize - size, fill);
	}

	internal static mu* ForwardMu(mu* value)
	{
		return value;
	}

	internal static mt* ForwardMt(mt* value)
	{
		return value;
	}

	internal static tk* ForwardTk(tk* value)
	{
		return value;
	}

	internal static ContextSource* ForwardHd(ContextSource* value)
	{
		return value;
	}

	/// <summary>
	/// Each Read helper returns the pointer stored in the first field of its holder, without any
	/// check.
	/// </summary>
	internal static DAppController* ReadAppController(NativeBlock16Slot21* holder)
	{
		return *(DAppController**)holder;
	}

	internal static DDocument* ReadDocument(NativeBlock16Slot32* holder)
	{
		return *(DDocument**)holder;
	}

	internal static DWindowController* ReadWindowController(NativeBlock16Slot69* holder)
	{
		return *(DWindowController**)holder;
	}

	internal static DXml* ReadXml(NativeBlock16Slot70* holder)
	{
		return *(DXml**)holder;
	}

	internal static void ReplaceXml(tk* target, tk* other)
	{
		zhr((NativeBlock16Slot70*)target, (NativeBlock16Slot70*)other);
	}

	internal static mu* ResetDocument(mu* document)
	{
		urt((NativeBlock16Slot32*)document);
		return document;
	}

	internal static mt* ResetWindowController(mt* controller)
	{
		tph((NativeBlock16Slot69*)controller);
		return controller;
	}

	internal static DObject* ForwardAppObject(DObject* value)
	{
		return value;
	}

	internal static mu* SetDocument(mu* target, ContextSource* source, DDocument* document)
	{
		// Clears the target before zib stores the source holder and the document pointer into it.
		urt((NativeBlock16Slot32*)target);
		zib((NativeBlock16Slot32*)target, ForwardHd(source), document);
		return target;
	}

	internal static mt* SetWindowController(mt* target, ContextSource* source, DWindowController* controller)
	{
		// Same clear-then-store order as SetDocument, using tph and zic.
		tph((NativeBlock16Slot69*)target);
		zic((NativeBlock16Slot69*)target, ForwardHd(source), controller);
		return target;
	}

	internal static ElementRef* ForwardFo(ElementRef* value)
	{
		return value;
	}

	/// <summary>
	/// Same 16-byte stride as GetHdAt; for example, position 0 returns the first element.
	/// </summary>
	internal static ContextSource* GetHdAtIndex(hc* array, ulong position)
	{
		return (ContextSource*)(*(byte**)array + position * 16UL);
	}

	internal static ContextSource* ReplaceHdObject(ContextSource* target, ContextSource* source, DObject* value)
	{
		// tbt clears the target before ziq fills it from the source and the object pointer.
		tbt((NativeBlock16Slot49*)target);
		ziq((NativeBlock16Slot49*)target, source, value);
		return target;
	}

	internal static void InsertFoNode(ElementRef* destination, ElementRef* value)
	{
		// Passes a 32-byte size and the address from uxq(destination) to @new, then gives the
		// result and the value to ajvy.
		ajvy((ElementRef*)@new(32UL, (void*)uxq(destination)), ForwardFo(value));
	}

	internal static void InsertFoNodeAt(kh* allocator, ElementRef* position, ElementRef* value)
	{
		// Same as InsertFoNode, except the address comes straight from position; the allocator
		// parameter is not read.
		ajvy((ElementRef*)@new(32UL, (void*)position), ForwardFo(value));
	}

	internal static ElementRef* GetFoFromIterator(ElementRef** iterator)
	{
		return *iterator;
	}

	internal static void ValidateHqRange(ArrayBase2* array, ElementRef* first, ElementRef* last)
	{
	}

	internal static ulong ComputeHqGrowth(ArrayBase2* array, ulong newSize)
	{
		// Growth is geometric by a half, capped at the maximum. With capacity 10, maximum 100 and
		// a request of 12, the method returns 15; a request of 20 returns 20. The first test
		// compares against maxSize - capacity / 2 so that capacity + capacity / 2 is never
		// computed when it would exceed the maximum. For example, capacity 80 with maximum 100
		// returns 100.
		ulong capacity = zit(array);
		ulong maxSize = vhz(array);
		if (capacity > maxSize - capacity / 2UL)
			return maxSize;

		ulong geometric = capacity + capacity / 2UL;
		if (geometric < newSize)
			return newSize;
		return geometric;
	}

	internal static AssignableSet* AssignHgFromHd(AssignableSet* target, ContextSource* other)
	{
		// Clears the target set with tfi before ziu fills it from the source holder.
		tfi((NativeBlock16Slot58*)target);
		ziu((NativeBlock16Slot58*)target, (NativeBlock16Slot49*)other);
		return target;
	}

	internal static DXml** ForwardXmlHandle(DXml** value)
	{
		return value;
	}

	internal static void* PlaceNew(ulong size, void* where, bq.__clr_placement_new_t tag)
	{
		return where;
	}

	internal static int ConvertToLocalTime(tm* time, long* seconds)
	{
		// _localtime64_s fills the tm structure from the seconds value and returns 0 on success or
		// an error code otherwise.
		return _localtime64_s(time, seconds);
	}

	internal static bool IsValidNextDay(long secondsSince1970)
	{
		// Adds 86400 seconds, one day, before zjd checks the value. IsValidPreviousDay below
		// subtracts the same amount instead.
		return zjd(secondsSince1970 + 86400L);
	}

	internal static bool IsValidPreviousDay(long secondsSince1970)
	{
		return zjd(secondsSince1970 - 86400L);
	}

	internal static NativeLayouts.chrono.ix* AssignChronoIx(NativeLayouts.chrono.ix* target, long* value)
	{
		*(long*)target = *value;
		return target;
	}

	internal static NativeLayouts.chrono.Int64CellA* AssignChronoIy(NativeLayouts.chrono.Int64CellA* target, long* value)
	{
		*(long*)target = *value;
		return target;
	}

	internal static long GetChronoIy(NativeLayouts.chrono.Int64CellA* value)
	{
		return *(long*)value;
	}

	internal static long GetChronoIx(NativeLayouts.chrono.ix* value)
	{
		return *(long*)value;
	}

	internal static void* PlaceNew(ulong size, void* where, ai.__clr_placement_new_t tag)
	{
		return where;
	}

	internal static ios_base* InitIosBase(ios_base* stream)
	{
		afde(stream, 2048, 3584);
		return stream;
	}

	internal static ios_base* InitIosBaseFlags(ios_base* stream)
	{
		afdf(stream, 4);
		return stream;
	}

	/// <summary>
	/// Checks for OS version 6.1 exactly, the number reported by Windows 7 and Windows Server 2008
	/// R2; any other major or minor number gives false.
	/// </summary>
	internal static bool IsWindows7()
	{
		Version version = Environment.OSVersion.Version;
		return version.Major == 6 && version.Minor == 1;
	}

	internal static void* DestroyMd5Api(Md5Wrapper.API* api, uint flags)
	{
		// zlb tears down the API object. The 16-byte block is freed only when bit 0 of flags is
		// set.
		zlb(api);
		if ((flags & 1u) != 0u)
			delete((void*)api, 16UL);
		return api;
	}

	/// <summary>
	/// Sets the API pointer to null without destroying the object it pointed to; ReleaseMd5 is the
	/// call that destroys it.
	/// </summary>
	internal static Md5Wrapper* ResetMd5Handle(Md5Wrapper* md5)
	{
		*(Md5Wrapper.API**)md5 = null;
		return md5;
	}

	internal static void ReleaseMd5(Md5Wrapper* md5)
	{
		// A null API pointer is skipped. Otherwise flags 1 makes DestroyMd5Api both tear down and
		// free the object. The holder's pointer is not cleared afterwards.
		Md5Wrapper.API* api = *(Md5Wrapper.API**)md5;
		if (api != null)
			DestroyMd5Api(api, 1u);
	}

	internal static bool TryReplaceInString(ElementRef* text, ElementRef* from, ElementRef* to)
	{
		// Searches from position 0, and ulong.MaxValue is the not-found result. Only the first
		// match is replaced: zlw takes the match position, the count from zgh(from) and the
		// replacement text.
		ulong position = zlv(text, from, 0UL);
		if (position == ulong.MaxValue)
			return false;

		zlw(text, position, zgh(from), to);
		return true;
	}

	internal static void PlayDefaultBeep()
	{
		// MessageBeep with 0xFFFFFFFF plays the simple default beep instead of a sound tied to a
		// message-box type.
		MessageBeep(uint.MaxValue);
	}

	internal static bub* SetBubChar(bub* target, sbyte ch)
	{
		StoreBubChar(target, ch);
		return target;
	}

	internal static bool IsMd5Null(bud* handle)
	{
		// Null when the handle's target was never set or was set to null; the slot must still hold
		// an allocated handle.
		return null == GetMd5(handle);
	}

	internal static bool IsByteArrayNull(bue* handle)
	{
		return null == GetByteArray(handle);
	}

	[SecuritySafeCritical]
	internal static byte[] GetByteArray(bue* handle)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		return (byte[])gcHandle.Target;
	}

	[SecuritySafeCritical]
	internal static byte[] ReadByteArray(bue* handle)
	{
		// Returns the same object as GetByteArray: the handle's target cast to byte[].
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		return (byte[])gcHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static bue* SetByteArray(bue* handle, byte[] bytes)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		gcHandle.Target = bytes;
		return handle;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeByteArray(bue* handle)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		// Frees the handle and zeroes the slot, following the same order as the other Free
		// helpers.
		gcHandle.Free();
		*(IntPtr*)handle = IntPtr.Zero;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static bue* AllocateByteArray(bue* handle)
	{
		*(IntPtr*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return handle;
	}

	[SecuritySafeCritical]
	internal static MD5 GetMd5(bud* handle)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		return (MD5)gcHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static bud* SetMd5(bud* handle, MD5 md5)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		gcHandle.Target = md5;
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreeMd5(bud* handle)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		gcHandle.Free();
		*(IntPtr*)handle = IntPtr.Zero;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static bud* AllocateMd5(bud* handle)
	{
		*(IntPtr*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return handle;
	}

	internal static byte* GetXmBytes(ByteBuffer* buffer)
	{
		// Reads the byte pointer stored first in the buffer and passes it through PassBytePointer.
		return PassBytePointer(*(byte**)buffer);
	}

	internal static bub* StoreBubChar(bub* target, sbyte ch)
	{
		*(sbyte*)target = ch;
		return target;
	}

	internal static sbyte* FindSubsequence(sbyte* first1, sbyte* last1, sbyte* first2, ulong count2)
	{
		// Returns the result of __std_search_1 for the first range and the count2-element pattern,
		// cast back to sbyte*.
		return (sbyte*)__std_search_1((void*)first1, (void*)last1, (void*)first2, count2);
	}

	internal static void* PlaceNew(ulong size, void* where, bb.__clr_placement_new_t tag)
	{
		return where;
	}

	internal static DLocale* GetLocaleFromBuo(buo* locale)
	{
		return ReadLocale((NativeBlock16Slot46*)locale);
	}

	internal static bool IsCultureNull(xy* handle)
	{
		return null == GetCultureInfo(handle);
	}

	[SecuritySafeCritical]
	internal static CultureInfo GetCultureInfo(xy* handle)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		return (CultureInfo)gcHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static xy* SetCultureInfo(xy* handle, CultureInfo culture)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		gcHandle.Target = culture;
		return handle;
	}

	internal static void ClearBuo(buo* locale)
	{
		// Runs znp on the locale holder; this is a different routine from the znf that ResetBuo
		// and AssignBuo use.
		znp((NativeBlock16Slot46*)locale);
	}

	internal static buo* AssignBuo(buo* target, buo* source)
	{
		// Same clear-then-assign order as the other Assign helpers, using znf and znm.
		znf((NativeBlock16Slot46*)target);
		znm((NativeBlock16Slot46*)target, (NativeBlock16Slot46*)ForwardBuo(source));
		return target;
	}

	internal static bum* MakeBumIterator(ArrayBase2* array, bum* iterator)
	{
		// Builds the iterator at the vector's first element, read from the vector's first field,
		// and records the vector as its container.
		ArrayPointer* vector = (ArrayPointer*)array;
		ArrayPointer* container = ForwardPl(vector);
		ElementRef* first = *(ElementRef**)vector;
		InitBumIterator(iterator, first, (_Container_base0*)container);
		return iterator;
	}

	internal static void AppendHqValue(ArrayBase2* array, ElementRef* value)
	{
		zno(array, value);
	}

	internal static bum* InitBumIterator(bum* iterator, ElementRef* pointer, _Container_base0* container)
	{
		InitBuqIterator((buq*)iterator, pointer, container);
		return iterator;
	}

	internal static ElementRef* DerefBum(bum* iterator)
	{
		return ReadBumCurrent(iterator);
	}

	internal static buo* ForwardBuo(buo* value)
	{
		return value;
	}

	internal static ArrayPointer* ForwardPl(ArrayPointer* value)
	{
		return value;
	}

	internal static DLocale* ReadLocale(NativeBlock16Slot46* holder)
	{
		return *(DLocale**)holder;
	}

	internal static buq* InitBuqIterator(buq* iterator, ElementRef* pointer, _Container_base0* vector)
	{
		*(ElementRef**)iterator = pointer;
		taf((_Iterator_base0*)iterator, (void*)vector);
		return iterator;
	}

	internal static buo* ResetBuo(buo* locale)
	{
		znf((NativeBlock16Slot46*)locale);
		return locale;
	}

	internal static DLocale* ForwardLocale(DLocale* value)
	{
		return value;
	}

	internal static void ValidateBumRange(bum* first, bum* last)
	{
	}

	internal static ElementRef* ReadBumCurrent(bum* iterator)
	{
		return ForwardFo(*(ElementRef**)iterator);
	}

	internal static buo* SetLocale(buo* target, buo* source, DLocale* locale)
	{
		// Clears the target with znf before zot stores the source holder and the locale pointer.
		znf((NativeBlock16Slot46*)target);
		zot((NativeBlock16Slot46*)target, source, locale);
		return target;
	}

	internal static void ReleaseLocaleXp(DLocaleXp* locale)
	{
		// Passes the locale to tcn as a DObject*, so the cast depends on DLocaleXp starting with a
		// DObject layout.
		tcn((DObject*)locale);
	}

	internal static AssignableSet* AssignHgFromBuo(AssignableSet* target, buo* other)
	{
		// Clears the target set before zpf fills it from the locale holder, as AssignHgFromHd does
		// with ziu.
		tfi((NativeBlock16Slot58*)target);
		zpf((NativeBlock16Slot58*)target, (NativeBlock16Slot46*)other);
		return target;
	}

	internal static bool CompareFoValues(bun* comparer, ElementRef* left, ElementRef* right)
	{
		// The comparer argument is not read; the result comes only from vch applied to the two
		// values.
		return vch(left, right);
	}

	internal static void AssignFoValue(ElementRef* left, ElementRef* right)
	{
		MoveFoNode(left, right);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeCulture(xy* handle)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		gcHandle.Free();
		*(IntPtr*)handle = IntPtr.Zero;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static xy* AllocateCulture(xy* handle)
	{
		*(IntPtr*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return handle;
	}

	internal static ElementRef** ForwardFoHandle(ElementRef** value)
	{
		return value;
	}

	internal static void MoveFoNode(ElementRef* target, ElementRef* source)
	{
		// Nothing happens when the target is the same address as the one uxq returns for the
		// source. Otherwise both ranges come from ajwh and go to ValidateMmRange before zpn moves
		// the source into the target.
		if ((void*)target != (void*)uxq(source))
		{
			TextResult* sourceRange = ajwh(source);
			ValidateMmRange(ajwh(target), sourceRange);
			zpn(target, source);
		}
	}

	internal static void ValidateMmRange(TextResult* left, TextResult* right)
	{
	}

	internal static ulong* ForwardUlongPointer(ulong* value)
	{
		return value;
	}

	internal static void* PlaceNew(ulong size, void* where, ae.__clr_placement_new_t tag)
	{
		return where;
	}
}
