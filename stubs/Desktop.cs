/*
 * Stand-in for the native desktop layer: the functions that the desktop glue in
 * 002_Obratia/src/Module1*.cs calls and nothing defines, signatures as the call sites use them.
 * Memory is real and comes from the one allocator that delete frees (small and large blocks
 * alike); reference counts and result copies go to the Dib stand-in's objects; the length checks
 * throw. What callers store and read back is kept: a string's length and text, a callback's
 * implementation pointer, the four values of a rectangle or thickness. What callers compute from
 * it is computed: string search, replace, comparison, copy, assignment and resizing, the order of
 * two rectangles, the byte size of map nodes, and the video properties' subsampling, read from the
 * Dib properties. The framework's own work (views, properties, menus, renderers, DirectX and the
 * slots and containers it keeps them in) is not rebuilt: it answers null, 0 or false, or does
 * nothing. The Win32 and C runtime calls are in DesktopRuntime.cs.
 */
using System;

internal unsafe partial class Module1
{
	// Memory: operator new, the large-block and aligned allocators, node allocation (PlacementNew
	// and its list or allocator argument: new storage), and the sized frees; @new with a place
	// returns the place it is given.
	internal static void* PlacementNew(ulong p0, void* p1) => Obratia.Dib.NativeMethods.OperatorNew(p0);
	internal static void FreeSized(void* p0, ulong p1) => Obratia.Dib.NativeMethods.OperatorDelete(p0);
	internal static void DeallocateBytes(void* p0, ulong p1) => Obratia.Dib.NativeMethods.OperatorDelete(p0);
	internal static void* AllocateBytesChecked(ulong p0) => Obratia.Dib.NativeMethods.OperatorNew(p0);
	internal static void* @new(ulong p0) => Obratia.Dib.NativeMethods.OperatorNew(p0);
	internal static void* @new(ulong p0, void* p1) => p1;
	internal static void* AllocateAligned(ulong p0) => Obratia.Dib.NativeMethods.OperatorNew(p0);
	internal static void* afcq(ulong p0) => Obratia.Dib.NativeMethods.OperatorNew(p0);
	internal static void tri(void* p0, ulong p1) => Obratia.Dib.NativeMethods.OperatorDelete(p0);
	internal static void tri(long p0, ulong p1) => Obratia.Dib.NativeMethods.OperatorDelete((void*)p0);
	internal static void* tuf(ulong p0) => Obratia.Dib.NativeMethods.OperatorNew(p0);
	internal static void yhc(void* p0, ulong p1) => Obratia.Dib.NativeMethods.OperatorDelete(p0);

	// A count or capacity past the limit: bad_array_new_length and length_error.
	internal static void ThrowLengthError() => throw new InvalidOperationException("too long");
	/// <summary>
	/// The C++ runtime throws std::bad_array_new_length, a kind of std::bad_alloc; this stub throws
	/// a .NET OutOfMemoryException instead, and ThrowBadArrayLength below does the same.
	/// </summary>
	internal static void ThrowBadArrayNewLength() => throw new OutOfMemoryException("bad array new length");
	internal static void wqi() => throw new InvalidOperationException("too long");
	internal static void uhm() => throw new InvalidOperationException("too long");
	internal static void wuo() => throw new InvalidOperationException("too long");
	internal static void wus() => throw new InvalidOperationException("too long");
	internal static void wuw() => throw new InvalidOperationException("too long");
	internal static void wva() => throw new InvalidOperationException("too long");
	internal static void wvd() => throw new InvalidOperationException("too long");
	internal static void wvh() => throw new InvalidOperationException("too long");
	internal static void wvl() => throw new InvalidOperationException("too long");
	internal static void wvp() => throw new InvalidOperationException("too long");
	internal static void wvt() => throw new InvalidOperationException("too long");
	internal static void ThrowBadArrayLength() => throw new OutOfMemoryException("bad array new length");
	internal static void aaip() => throw new InvalidOperationException("too long");

	// Reference counts of the Dib objects (graphics contexts and surfaces) and result copies.
	internal static void afaw(Obratia.Dib.CGraphicsContext* p0) => Obratia.Dib.NativeMethods.Release((Obratia.Dib.CObject*)p0);
	internal static void afar(Obratia.Dib.CGraphicsSurface* p0) => Obratia.Dib.NativeMethods.Release((Obratia.Dib.CObject*)p0);
	internal static void akcr(Obratia.Dib.Result* p0, Obratia.Dib.Result* p1) => Obratia.Dib.NativeMethods.ResultCopy(p0, p1);
	internal static void aezv(Obratia.Dib.Result* p0) => Obratia.Dib.NativeMethods.ResultDestroy(p0);
	internal static void aeuj(ulong p0) => Obratia.Dib.NativeMethods.Release((Obratia.Dib.CObject*)p0);
	internal static void aeui(ulong p0) => Obratia.Dib.NativeMethods.AddReference((Obratia.Dib.CObject*)p0);
	internal static void AssignResult(Obratia.Dib.Result* p0, Obratia.Dib.Result* p1) => Obratia.Dib.NativeMethods.ResultCopy(p0, p1);
	internal static void CopyResult(Obratia.Dib.Result* p0, Obratia.Dib.Result* p1) => Obratia.Dib.NativeMethods.ResultCopy(p0, p1);

	// std::string as the C++ runtime lays it out in 32 bytes: the text inline when it fits in 16
	// bytes with its terminator, else a pointer to it; then the length and the capacity.
	static ulong StringLength(NativeLayouts.ElementRef* text) => *(ulong*)((byte*)text + 16);

	static byte* StringData(NativeLayouts.ElementRef* text) => *(ulong*)((byte*)text + 24) > 15 ? *(byte**)text : (byte*)text;

	// The text as one character a byte (so ordinal order is the bytes' order), and the text set
	// from it: a text past the capacity moves to a new buffer from the one allocator, freeing the
	// old one; the terminator follows.
	static readonly System.Text.Encoding Bytes = System.Text.Encoding.GetEncoding(28591);

	static string StringText(NativeLayouts.ElementRef* text) => new string((sbyte*)StringData(text), 0, (int)StringLength(text), Bytes);

	static void StringSet(NativeLayouts.ElementRef* text, string value)
	{
		ulong* fields = (ulong*)text;
		if ((ulong)value.Length > fields[3])
		{
			if (fields[3] > 15)
			{
				Obratia.Dib.NativeMethods.OperatorDelete(*(void**)text);
			}
			*(void**)text = Obratia.Dib.NativeMethods.OperatorNew((ulong)value.Length + 1);
			// The capacity becomes exactly the new length, while the MSVC runtime's std::string
			// rounds a request up to length | 15 and grows to at least one and a half times the
			// old capacity. Growing an inline text (capacity 15) to 20 characters gives capacity
			// 20 here, but max(20 | 15, 15 + 7) = 31 there, so this buffer holds length + 1 bytes
			// rather than capacity + 1.
			fields[3] = (ulong)value.Length;
		}
		byte[] bytes = Bytes.GetBytes(value);
		System.Runtime.InteropServices.Marshal.Copy(bytes, 0, (IntPtr)StringData(text), bytes.Length);
		StringData(text)[bytes.Length] = 0;
		fields[2] = (ulong)bytes.Length;
	}

	// An empty text inline; tidying frees a buffer of its own first.
	static void StringInit(NativeLayouts.ElementRef* text)
	{
		*(byte*)text = 0;
		((ulong*)text)[2] = 0;
		((ulong*)text)[3] = 15;
	}

	static void StringTidy(NativeLayouts.ElementRef* text)
	{
		if (((ulong*)text)[3] > 15)
		{
			Obratia.Dib.NativeMethods.OperatorDelete(*(void**)text);
		}
		StringInit(text);
	}

	internal static ulong ufl(NativeLayouts.ElementRef* p0) => StringLength(p0);
	internal static ulong zgh(NativeLayouts.ElementRef* p0) => StringLength(p0);
	internal static bool vtb(NativeLayouts.ElementRef* p0) => StringLength(p0) == 0;
	internal static sbyte* ajye(NativeLayouts.ElementRef* p0, ulong p1) => (sbyte*)StringData(p0) + p1;
	internal static sbyte* GetStringData(NativeLayouts.ml* p0) => (sbyte*)StringData((NativeLayouts.ElementRef*)p0);
	internal static void* ajwg(NativeLayouts.ml* p0) => StringData((NativeLayouts.ElementRef*)p0);

	// find from an offset: the position, or ulong.MaxValue (npos) when absent.
	internal static ulong zlv(NativeLayouts.ElementRef* p0, NativeLayouts.ElementRef* p1, ulong p2)
	{
		string text = StringText(p0);
		int position = p2 > (ulong)text.Length ? -1 : text.IndexOf(StringText(p1), (int)p2, StringComparison.Ordinal);
		return position < 0 ? ulong.MaxValue : (ulong)position;
	}

	// replace(position, count, with): count is cut at the end of the text.
	internal static void zlw(NativeLayouts.ElementRef* p0, ulong p1, ulong p2, NativeLayouts.ElementRef* p3)
	{
		string text = StringText(p0);
		// A position past the end makes Substring throw ArgumentOutOfRangeException, where
		// std::string::replace throws std::out_of_range.
		int end = (int)p1 + (int)Math.Min(p2, (ulong)text.Length - p1);
		StringSet(p0, text.Substring(0, (int)p1) + StringText(p3) + text.Substring(end));
	}

	// compare, ==, and == against a C string.
	internal static int CompareString(NativeLayouts.ElementRef* p0, NativeLayouts.ElementRef* p1) => Math.Sign(string.CompareOrdinal(StringText(p0), StringText(p1)));
	internal static bool vch(NativeLayouts.ElementRef* p0, NativeLayouts.ElementRef* p1) => StringText(p0) == StringText(p1);
	internal static bool EqualsCString(NativeLayouts.ElementRef* p0, sbyte* p1)
	{
		int length = 0;
		while (p1[length] != 0)
		{
			length++;
		}
		return StringText(p0) == new string(p1, 0, length, Bytes);
	}

	// Cutting to a length, appending copies of a character, and push_back.
	internal static void zhd(NativeLayouts.ElementRef* p0, ulong p1) => StringSet(p0, StringText(p0).Substring(0, (int)p1));
	internal static void ufo(NativeLayouts.ElementRef* p0, ulong p1, sbyte p2) => StringSet(p0, StringText(p0) + new string((char)(byte)p2, (int)p1));
	internal static void AppendChar(NativeLayouts.ElementRef* p0, sbyte p1) => ufo(p0, 1, p1);

	// Construction from another text into raw storage, assignment (copy: the source keeps its
	// text), and the destructors: tidying frees the buffer (TidyString tidies before CopyString copies in).
	internal static void ajvy(NativeLayouts.ElementRef* p0, NativeLayouts.ElementRef* p1)
	{
		StringInit(p0);
		StringSet(p0, StringText(p1));
	}
	internal static void zpn(NativeLayouts.ElementRef* p0, NativeLayouts.ElementRef* p1) => StringSet(p0, StringText(p1));
	internal static void CopyString(NativeLayouts.ElementRef* p0, NativeLayouts.ElementRef* p1) => StringSet(p0, StringText(p1));
	internal static void TidyString(NativeLayouts.ElementRef* p0) => StringTidy(p0);
	internal static void ReleaseElementRef(NativeLayouts.ElementRef* p0) => StringTidy(p0);

	// std::forward and std::addressof: the argument itself.
	internal static void* uxq(NativeLayouts.ElementRef* p0) => p0;
	internal static NativeLayouts._Zero_then_variadic_args_t* ReturnZeroArgs(NativeLayouts._Zero_then_variadic_args_t* p0) => p0;
	internal static NativeLayouts._Zero_then_variadic_args_t* tqh(NativeLayouts._Zero_then_variadic_args_t* p0) => p0;

	// A tidy guard holds the address of the vector it tidies, as an integer.
	internal static void TidyAzdVector(ulong p0) => TidyAzdVector((NativeLayouts.AzdVector*)p0);
	internal static void TidyAzbVector(ulong p0) => TidyAzbVector((NativeLayouts.AzbVector*)p0);
	internal static void TidyByteVectorSlotZ(ulong p0) => TidyByteVectorSlotZ((NativeLayouts.ByteVectorSlotZ*)p0);
	internal static void TidyByteVectorSlotV(ulong p0) => TidyByteVectorSlotV((NativeLayouts.ByteVectorSlotV*)p0);
	internal static void TidyByteVectorSlotX(ulong p0) => TidyByteVectorSlotX((NativeLayouts.ByteVectorSlotX*)p0);
	internal static void TidyByteVectorSlotT(ulong p0) => TidyByteVectorSlotT((NativeLayouts.ByteVectorSlotT*)p0);
	internal static void TidyAzfVector(ulong p0) => TidyAzfVector((NativeLayouts.AzfVector*)p0);
	internal static void TidyAzhVector(ulong p0) => TidyAzhVector((NativeLayouts.AzhVector*)p0);
	internal static void TidyAznVector(ulong p0) => TidyAznVector((NativeLayouts.AznVector*)p0);
	internal static void TidyByteBuffer(ulong p0) => TidyByteBuffer((NativeLayouts.ByteBuffer*)p0);
	internal static void wgy(ulong p0) => wgy((NativeLayouts.AzuCastSource*)p0);

	// Rectangles and thicknesses: four doubles in the order they are given.
	static void InitFour(void* p0, double p1, double p2, double p3, double p4)
	{
		double* values = (double*)p0;
		values[0] = p1;
		values[1] = p2;
		values[2] = p3;
		values[3] = p4;
	}

	internal static void InitThickness(DesktopInterop.DThickness* p0, double p1, double p2, double p3, double p4) => InitFour(p0, p1, p2, p3, p4);
	internal static void InitRect(DesktopInterop.DRect* p0, double p1, double p2, double p3, double p4) => InitFour(p0, p1, p2, p3, p4);
	internal static bool EqualDRect(DesktopInterop.DRect* p0, DesktopInterop.DRect* p1)
	{
		double* left = (double*)p0, right = (double*)p1;
		return left[0] == right[0] && left[1] == right[1] && left[2] == right[2] && left[3] == right[3];
	}

	// Ordered by the four values in turn.
	internal static bool LessDRect(DesktopInterop.DRect* p0, DesktopInterop.DRect* p1)
	{
		double* left = (double*)p0, right = (double*)p1;
		for (int i = 0; i < 4; i++)
		{
			if (left[i] != right[i])
			{
				return left[i] < right[i];
			}
		}
		return false;
	}

	// The video properties' chroma subsampling (a SubsamplingType) and chroma siting, as the Dib
	// properties hold them; a siting nobody set reads 0.
	internal static int GetChromaSubsampling(Obratia.Dib.CVideoProperties* p0) => CVideoProperties_GetSubsampling(p0);
	internal static int GetChromaSiting(Obratia.Dib.CVideoProperties* p0) => Obratia.Dib.NativeMethods.PropertiesGetField<int>(p0, "ChromaSiting");

	// The callbacks and handlers (std::function) keep their implementation pointer, null when
	// empty; the stand-in makes no implementation, so tidying only empties them.
	internal static void* GetCallbackImpl(NativeLayouts.CallbackStorage* p0) => *(void**)p0;
	internal static void SetCallbackImpl(NativeLayouts.CallbackStorage* p0, void* p1) => *(void**)p0 = p1;
	internal static void TidyCallbackStorage(NativeLayouts.CallbackStorage* p0) => *(void**)p0 = null;
	internal static void SwapCallbackStorage(NativeLayouts.CallbackStorage* p0, NativeLayouts.CallbackStorage* p1)
	{
		void* impl = *(void**)p0;
		*(void**)p0 = *(void**)p1;
		*(void**)p1 = impl;
	}
	internal static void* GetHandlerImpl(NativeLayouts.HandlerStorage* p0) => *(void**)p0;
	internal static void SetHandlerImpl(NativeLayouts.HandlerStorage* p0, void* p1) => *(void**)p0 = p1;
	internal static void TidyHandlerStorage(NativeLayouts.HandlerStorage* p0) => *(void**)p0 = null;
	internal static bool HandlerIsEmpty(NativeLayouts.HandlerWrapper* p0) => *(void**)p0 == null;

	// The native desktop framework: not rebuilt.
	internal static void* GetContentPtr(ContentHandle* p0) => default;
	internal static void DestroyFilePanelSlot(NativeBlock16Slot37* p0) { }
	internal static void DestroySentryBase(StreamLayout._Sentry_base* p0) { }
	internal static void InitFilePanelSlot(NativeBlock16Slot37* p0) { }
	internal static void ConstructFilePanelSlot(NativeBlock16Slot37* p0, NativeLayouts.AnimViewSource* p1, DesktopInterop.DFilePanel* p2) { }
	internal static void MoveFilePanelSlot(NativeBlock16Slot37* p0, NativeBlock16Slot37* p1) { }
	internal static void* GetSelfPointer(SelfPointerHandle* p0) => default;
	internal static void* GetSelfReference(SelfReferenceHandle* p0) => default;
	internal static void DestroyElementRef(NativeLayouts.ElementRef* p0) { }
	internal static void InitElementBase(ElementRefBase* p0, ulong p1) { }
	internal static void SetElementOffset(NativeLayouts.ElementRef* p0, ulong p1) { }
	internal static void InitImageSetSlot(NativeLayouts.NativeBlock16Slot44* p0) { }
	internal static void DestroyLayerStorage(DesktopInterop.LayerStorageBase* p0) { }
	internal static void* GetButtonPtr(NativeBlock16Slot25* p0) => default;
	internal static void InitButtonSlot(NativeBlock16Slot25* p0) { }
	internal static void MoveButtonSlot(NativeBlock16Slot25* p0, NativeBlock16Slot25* p1) { }
	internal static void MoveImageSetSlot(NativeLayouts.NativeBlock16Slot44* p0, NativeLayouts.NativeBlock16Slot44* p1) { }
	internal static void AssignImageSetSlot(NativeLayouts.NativeBlock16Slot44* p0, NativeLayouts.StringHandle* p1) { }
	internal static void TransferButtonSlot(NativeBlock16Slot25* p0, NativeBlock16Slot25* p1) { }
	internal static void DestroyButtonSlot(NativeBlock16Slot25* p0) { }
	internal static void SwapImageSetSlots(NativeLayouts.NativeBlock16Slot44* p0, NativeLayouts.NativeBlock16Slot44* p1) { }
	internal static void InitMenuItemSlot(NativeLayouts.NativeBlock16Slot48* p0) { }
	internal static void ConstructMenuItemSlot(NativeLayouts.NativeBlock16Slot48* p0, NativeLayouts.ContextSource* p1, DesktopInterop.DMenuItem* p2) { }
	internal static void ConstructButtonSlot(NativeBlock16Slot25* p0, NativeLayouts.AnimViewSource* p1, DesktopInterop.DButton* p2) { }
	internal static void InitListSlot(NativeBlock16Slot40* p0) { }
	internal static void DestroyListSlot(NativeBlock16Slot40* p0) { }
	internal static void DestroyColor(DesktopInterop.DColor* p0) { }
	internal static void DestroyImage(NativeLayouts.ImageHandle* p0) { }
	internal static void DestroyGraphicsContext(DesktopInterop.DGraphicsContext* p0) { }
	internal static void HandleDrawViewChange(DesktopInterop.DDrawView* p0) { }
	internal static void ViewPropertyChanged(DesktopInterop.DView* p0, DesktopInterop.DProperty* p1) { }
	internal static void DestroyScrollBlock(NativeLayouts.NativeBlock16Slot57* p0) { }
	internal static void InitScrollBlock(NativeLayouts.NativeBlock16Slot57* p0) { }
	internal static void MoveScrollBlock(NativeLayouts.NativeBlock16Slot57* p0, NativeLayouts.NativeBlock16Slot57* p1) { }
	internal static void AssignScrollBlock(NativeLayouts.NativeBlock16Slot57* p0, NativeLayouts.ScrollLink* p1) { }
	internal static void DestroyDrawViewBlock(NativeLayouts.NativeBlock16Slot33* p0) { }
	internal static void InitDrawViewBlock(NativeLayouts.NativeBlock16Slot33* p0) { }
	internal static void MoveDrawViewBlock(NativeLayouts.NativeBlock16Slot33* p0, NativeLayouts.NativeBlock16Slot33* p1) { }
	internal static void AssignDrawViewBlock(NativeLayouts.NativeBlock16Slot33* p0, NativeLayouts.DrawViewHandle* p1) { }
	internal static void AppendNode(NativeLayouts.ItemList* p0, NativeLayouts.AlertNode* p1) { }
	internal static void* ConstructDrawViewSlotNode(NativeLayouts.DrawViewSlotNode* p0, DrawViewSlot* p1) => default;
	internal static void* ConstructDrawViewRefSlotNode(NativeLayouts.DrawViewRefSlotNode* p0, DrawViewRefSlot* p1) => default;
	internal static void* ConstructParentSlotNode(NativeLayouts.ParentSlotNode* p0, ParentSlot* p1) => default;
	internal static void InitScrollViewPtr(NativeLayouts.NativeBlock16Slot57* p0) { }
	internal static void CopyScrollViewPtr(NativeLayouts.NativeBlock16Slot57* p0, NativeLayouts.NativeBlock16Slot57* p1) { }
	internal static void InitDrawViewPtr(NativeLayouts.NativeBlock16Slot33* p0) { }
	internal static void CopyDrawViewPtr(NativeLayouts.NativeBlock16Slot33* p0, NativeLayouts.NativeBlock16Slot33* p1) { }
	internal static void ReleaseScrollViewPtr(NativeLayouts.NativeBlock16Slot57* p0) { }
	internal static void ReleaseDrawViewPtr(NativeLayouts.NativeBlock16Slot33* p0) { }
	internal static void CopyNativeSlot(NativeLayouts.NativeBlock16Slot24* p0, NativeLayouts.NativeBlock16Slot24* p1) { }
	internal static void ResetScrollViewPtr(NativeLayouts.NativeBlock16Slot57* p0, NativeLayouts.IteratorElement* p1, DesktopInterop.DScrollView* p2) { }
	internal static void ResetDrawViewPtr(NativeLayouts.NativeBlock16Slot33* p0, NativeLayouts.AnimViewSource* p1, DesktopInterop.DDrawView* p2) { }
	internal static void ReleaseParentSlot(ParentSlot* p0) { }
	internal static void ReleaseDrawViewRefSlot(DrawViewRefSlot* p0) { }
	internal static void ReleaseDrawViewSlot(DrawViewSlot* p0) { }
	internal static void InitHttpSessionRaw(NativeLayouts.NativeBlock16Slot42* p0) { }
	internal static void FreeListNodeChain(NativeLayouts.ListHead* p0, NativeLayouts.ListAllocator* p1) { }
	internal static void FreeMapNodeTree(NativeLayouts.MapHead* p0, NativeLayouts.MapAllocator* p1) { }
	internal static void ReleaseHttpSessionRaw(NativeLayouts.NativeBlock16Slot42* p0) { }
	internal static void CopyHttpSessionRaw(NativeLayouts.NativeBlock16Slot42* p0, NativeLayouts.HttpSessionPtr* p1) { }
	internal static void InitIteratorBase(NativeLayouts._Iterator_base0* p0, void* p1) { }
	internal static void InitListIteratorBaseEmpty(NativeLayouts.ListIteratorBase* p0) { }
	internal static void InitMapIteratorBaseEmpty(NativeLayouts.MapIteratorBase* p0) { }
	internal static NativeLayouts.Block72Item03* FindMapNode(NativeLayouts.MapStorage* p0, NativeLayouts.ElementRef* p1) => default;
	internal static void SwapHttpSessionRaw(NativeLayouts.NativeBlock16Slot42* p0, NativeLayouts.NativeBlock16Slot42* p1) { }
	internal static void MoveHttpSessionRaw(NativeLayouts.NativeBlock16Slot42* p0, NativeLayouts.NativeBlock16Slot42* p1) { }
	internal static void ReturnNodeBase(NativeLayouts.InsertValue* p0) { }
	internal static void InitListHead(NativeLayouts.ListHead* p0) { }
	internal static void ResetHttpSessionRaw(NativeLayouts.NativeBlock16Slot42* p0, NativeLayouts.AnimViewSource* p1, DesktopInterop.DHttpSession* p2) { }
	internal static void InitMapHead(NativeLayouts.MapHead* p0) { }
	internal static void ReleaseListValue(NativeLayouts.ListValue* p0) { }
	internal static ulong ScaleDequeNodeCount(ulong p0) => twl(p0);
	internal static void InitDrawingSlot(NativeLayouts.NativeBlock16Slot34* p0) { }
	internal static void DestroyFactorySlot(NativeLayouts.NativeBlock16Slot35* p0) { }
	internal static void InitFactorySlot(NativeLayouts.NativeBlock16Slot35* p0) { }
	internal static void ReleaseFactorySlot(NativeLayouts.NativeBlock16Slot35* p0) { }
	internal static void ReleaseDrawingSlot(NativeLayouts.NativeBlock16Slot34* p0) { }
	internal static void InitAnimSlot(NativeLayouts.NativeBlock16Slot58* p0) { }
	internal static void CopyAnimSlot(NativeLayouts.NativeBlock16Slot58* p0, NativeLayouts.DrawingFactoryRef* p1) { }
	internal static DesktopInterop.DDrawingFactory* GetFactorySlot(NativeLayouts.NativeBlock16Slot35* p0) => default;
	internal static void vvb(DesktopInterop.SizeStorage* p0, DesktopInterop.DSize p1) { }
	internal static bool uza(DesktopInterop.LcValueSlot* p0, bool p1) => default;
	internal static bool uza(DesktopInterop.LcValueSlot* p0, DesktopInterop.DProperty p1) => default;
	internal static DesktopInterop.DProperty aetr(DesktopInterop.DThickness p0) => default;
	internal static DesktopInterop.DProperty aetr(DesktopInterop.DSize p0) => default;
	internal static DesktopInterop.DProperty aetr(DesktopInterop.DRect p0) => default;
	internal static DesktopInterop.DProperty aetr(double p0) => default;
	internal static DesktopInterop.DProperty aetr(bool p0) => default;
	internal static DesktopInterop.DProperty aetr(long p0) => default;
	internal static DesktopInterop.DProperty aetr(uint p0) => default;
	internal static DesktopInterop.DProperty aetr(int p0) => default;
	internal static bool vsu(DesktopInterop.LgValueSlot* p0, DesktopInterop.DProperty p1) => default;
	internal static DesktopInterop.DProperty aett(DesktopInterop.DThickness p0) => default;
	internal static DesktopInterop.DProperty aett(DesktopInterop.DSize p0) => default;
	internal static DesktopInterop.DProperty aett(DesktopInterop.DRect p0) => default;
	internal static DesktopInterop.DProperty aett(double p0) => default;
	internal static DesktopInterop.DProperty aett(bool p0) => default;
	internal static DesktopInterop.DProperty aett(long p0) => default;
	internal static DesktopInterop.DProperty aett(uint p0) => default;
	internal static DesktopInterop.DProperty aett(int p0) => default;
	internal static void vvx(NativeLayouts.NativeBlock16Slot112* p0) { }
	internal static void vvz(NativeLayouts.NodeListHandle* p0) { }
	internal static long vvp(NativeLayouts.TreeLink* p0, NativeLayouts.ElementRef* p1) => default;
	internal static void ttf(DesktopInterop.DProperty* p0) { }
	internal static void vxk(NativeLayouts.NodeHeader* p0, NativeLayouts.NodeAllocator* p1) { }
	internal static long vyb(NativeLayouts.NodeAllocator* p0) => default;
	internal static void vyu(NativeLayouts.NativeBlock16Slot64* p0) { }
	internal static void TidyTagRectVector(NativeLayouts.TagRectVector* p0) { }
	internal static void TidyAzdVector(NativeLayouts.AzdVector* p0) { }
	internal static void TidyAzbVector(NativeLayouts.AzbVector* p0) { }
	internal static void TidyByteVectorSlotZ(NativeLayouts.ByteVectorSlotZ* p0) { }
	internal static void TidyByteVectorSlotV(NativeLayouts.ByteVectorSlotV* p0) { }
	internal static void TidyByteVectorSlotX(NativeLayouts.ByteVectorSlotX* p0) { }
	internal static void TidyByteVectorSlotT(NativeLayouts.ByteVectorSlotT* p0) { }
	internal static void TidyAzfVector(NativeLayouts.AzfVector* p0) { }
	internal static void TidyAzhVector(NativeLayouts.AzhVector* p0) { }
	internal static void TidyAznVector(NativeLayouts.AznVector* p0) { }
	internal static void TidyByteBuffer(NativeLayouts.ByteBuffer* p0) { }
	internal static void wgy(NativeLayouts.AzuCastSource* p0) { }
	internal static void wqj(NativeLayouts.AzuCastSource* p0, ulong p1) { }
	internal static void wsd(NativeLayouts.ByteBuffer* p0, ulong p1) { }
	internal static void uzh(ulong p0) { }
	internal static void wup(NativeLayouts.ByteVectorSlotZ* p0, ulong p1) { }
	internal static void wut(NativeLayouts.ByteVectorSlotV* p0, ulong p1) { }
	internal static void wux(NativeLayouts.ByteVectorSlotX* p0, ulong p1) { }
	internal static void wvb(NativeLayouts.ByteVectorSlotT* p0, ulong p1) { }
	internal static void wve(NativeLayouts.AzdVector* p0, ulong p1) { }
	internal static void wvi(NativeLayouts.AzfVector* p0, ulong p1) { }
	internal static void wvm(NativeLayouts.AzhVector* p0, ulong p1) { }
	internal static void wvq(NativeLayouts.AznVector* p0, ulong p1) { }
	internal static void wvu(NativeLayouts.AzbVector* p0, ulong p1) { }
	internal static void xyy(NativeLayouts.bnf* p0) { }
	internal static void wau(Switch.HDRSwapChain* p0) { }
	internal static void* aeuh(Obratia.Dib.CMediaSample* p0, uint p1) => default;
	internal static void* afbe(Obratia.Dib.CMediaProperties* p0, int p1) => default;
	internal static NativeLayouts.blx* xuq(NativeLayouts.bmt* p0, int* p1, int* p2) => default;
	internal static NativeLayouts.blx* xus(NativeLayouts.bmt* p0, int* p1, int* p2) => default;
	internal static DesktopInterop.DRect* xuu(NativeLayouts.AzuCastSource* p0, double* p1, double* p2, double* p3, double* p4) => default;
	internal static void xva(NativeLayouts.bmw* p0, cm.__l2.Component* p1) { }
	internal static void xxq(NativeLayouts.bmw* p0) { }
	internal static void xxu(NativeLayouts.bmt* p0) { }
	internal static void xvz(NativeLayouts.TagRectVector* p0, tagRECT* p1) { }
	internal static void DestroyResultCopy26(Switch.ResultOwner.Local26.ResultCopy26* p0) { }
	internal static bool MatchAdapterU(AdapterOwnerL.Local2.AdapterMatchU* p0, IDXGIAdapter* p1) => default;
	internal static bool MatchAdapterG(AdapterOwnerR.Local2.AdapterMatchG* p0, IDXGIAdapter* p1) => default;
	internal static bool MatchAdapterE(AdapterOwnerS.Local2.AdapterMatchE* p0, IDXGIAdapter* p1) => default;
	internal static NativeLayouts.ElementRef* GetFonts() => default;
	internal static void ReleaseSharedPointer(NativeLayouts.SharedPointerBase* p0) { }
	internal static void AssignOutline(NativeLayouts.OutlineVector* p0, SafeAreaOutline* p1) { }
	internal static void ClearOutlineVector(NativeLayouts.OutlineVector* p0) { }
	internal static void ReleaseBlock67(NativeLayouts.NativeBlock16Slot67* p0) { }
	internal static void AssignStreamStorage(NativeLayouts.StreamVector* p0, NativeLayouts.StreamStorage* p1) { }
	internal static void ClearStreamVector(NativeLayouts.StreamVector* p0) { }
	internal static void ReleaseBlock24(NativeLayouts.NativeBlock16Slot24* p0) { }
	internal static bool SetPropertyValue(DesktopInterop.ValueStorage* p0, DesktopInterop.DProperty p1) => default;
	internal static DesktopInterop.DProperty ToPropertyValue(DesktopInterop.DThickness p0) => default;
	internal static DesktopInterop.DProperty ToPropertyValue(DesktopInterop.DSize p0) => default;
	internal static DesktopInterop.DProperty ToPropertyValue(DesktopInterop.DRect p0) => default;
	internal static DesktopInterop.DProperty ToPropertyValue(double p0) => default;
	internal static DesktopInterop.DProperty ToPropertyValue(bool p0) => default;
	internal static DesktopInterop.DProperty ToPropertyValue(long p0) => default;
	internal static DesktopInterop.DProperty ToPropertyValue(uint p0) => default;
	internal static DesktopInterop.DProperty ToPropertyValue(int p0) => default;
	internal static void CopyBlock43(NativeLayouts.NativeBlock16Slot43* p0, NativeLayouts.NativeBlock16Slot43* p1) { }
	internal static void CopyBlock24(NativeLayouts.NativeBlock16Slot24* p0, NativeLayouts.NativeBlock16Slot24* p1) { }
	internal static void tbz(NativeLayouts.MapHandle* p0) { }
	internal static void zek(NativeLayouts.NativeBlock16Slot70* p0) { }
	internal static void aetg(sbyte* p0) { }
	internal static void urt(NativeBlock16Slot32* p0) { }
	internal static void zgm(NativeBlock16Slot32* p0, NativeBlock16Slot32* p1) { }
	internal static void tph(NativeLayouts.NativeBlock16Slot69* p0) { }
	internal static void zgp(NativeLayouts.NativeBlock16Slot69* p0, NativeLayouts.NativeBlock16Slot69* p1) { }
	internal static System.IntPtr tim(NativeLayouts.NativeBlock16Slot68* p0) => default;
	internal static void zgv(NativeBlock16Slot21* p0) { }
	internal static void zgq(NativeLayouts.ArrayBase2* p0, NativeLayouts.ElementRef* p1) { }
	internal static void zha(NativeLayouts.NativeBlock16Slot70* p0) { }
	internal static void zgs(NativeLayouts.NativeBlock16Slot70* p0, NativeLayouts.NativeBlock16Slot70* p1) { }
	internal static void zgt(NativeLayouts.NativeBlock16Slot70* p0, NativeLayouts.tk* p1) { }
	internal static void zhr(NativeLayouts.NativeBlock16Slot70* p0, NativeLayouts.NativeBlock16Slot70* p1) { }
	internal static void zib(NativeBlock16Slot32* p0, NativeLayouts.ContextSource* p1, DesktopInterop.DDocument* p2) { }
	internal static void zic(NativeLayouts.NativeBlock16Slot69* p0, NativeLayouts.ContextSource* p1, DesktopInterop.DWindowController* p2) { }
	internal static void tbt(NativeLayouts.NativeBlock16Slot49* p0) { }
	internal static void ziq(NativeLayouts.NativeBlock16Slot49* p0, NativeLayouts.ContextSource* p1, DesktopInterop.DObject* p2) { }
	internal static ulong zit(NativeLayouts.ArrayBase2* p0) => default;
	internal static ulong vhz(NativeLayouts.ArrayBase2* p0) => default;
	internal static void tfi(NativeLayouts.NativeBlock16Slot58* p0) { }
	internal static void ziu(NativeLayouts.NativeBlock16Slot58* p0, NativeLayouts.NativeBlock16Slot49* p1) { }
	internal static bool zjd(long p0) => default;
	internal static void afde(ios_base* p0, int p1, int p2) { }
	internal static void afdf(ios_base* p0, int p1) { }
	internal static void zlb(Md5Wrapper.API* p0) { }
	internal static void znp(NativeBlock16Slot46* p0) { }
	internal static void znf(NativeBlock16Slot46* p0) { }
	internal static void znm(NativeBlock16Slot46* p0, NativeBlock16Slot46* p1) { }
	internal static void zno(NativeLayouts.ArrayBase2* p0, NativeLayouts.ElementRef* p1) { }
	internal static void taf(NativeLayouts._Iterator_base0* p0, void* p1) { }
	internal static void zot(NativeBlock16Slot46* p0, buo* p1, DesktopInterop.DLocale* p2) { }
	internal static void tcn(DesktopInterop.DObject* p0) { }
	internal static void zpf(NativeLayouts.NativeBlock16Slot58* p0, NativeBlock16Slot46* p1) { }
	internal static NativeLayouts.TextResult* ajwh(NativeLayouts.ElementRef* p0) => default;
	internal static void DesktopDisableDrop(DesktopInterop.DBaseViewXp* p0) { }
	internal static System.Windows.Media.Imaging.BitmapSource zql(DesktopInterop.DImage* p0) => default;
	internal static void tdx(NativeLayouts.jw* p0) { }
	internal static System.Windows.FrameworkElement zsi(DesktopInterop.DBaseView* p0) => default;
	internal static void* tio(NativeLayouts.NativeBlock16Slot24* p0) => default;
	internal static void zuk(NativeLayouts.NativeBlock16Slot49* p0, NativeLayouts.IteratorElement* p1) { }
	internal static void zuu(NativeLayouts.jx* p0) { }
	internal static void zva(NativeLayouts.jy* p0) { }
	internal static bool tii(NativeLayouts.jw* p0) => default;
	internal static void zvh(NativeLayouts.bvf* p0) { }
	internal static void zvi(NativeLayouts.NativeBlock16Slot68* p0) { }
	internal static void zvg(NativeLayouts.NativeBlock16Slot45* p0) { }
	internal static void zvf(NativeLayouts.NativeBlock16Slot50* p0) { }
	internal static void zur(NativeLayouts.hc* p0, NativeLayouts.ContextSource* p1) { }
	internal static System.IntPtr zut(NativeLayouts.jx* p0) => default;
	internal static void zvq(NativeLayouts.jx* p0, long p1) { }
	internal static System.IntPtr zuz(NativeLayouts.jy* p0) => default;
	internal static void zvs(NativeLayouts.jy* p0, long p1) { }
	internal static void teb(NativeLayouts.NativeBlock16Slot24* p0) { }
	internal static void zvw(NativeLayouts.NativeBlock16Slot24* p0, NativeLayouts.AnimViewSource* p1, DesktopInterop.DBaseView* p2) { }
	internal static void zvx(NativeLayouts.NativeBlock16Slot24* p0, NativeLayouts.ContextSource* p1, DesktopInterop.DBaseView* p2) { }
	internal static void tey(NativeLayouts.ContextSource* p0, NativeLayouts.ContextSource* p1) { }
	internal static ulong zwm(NativeLayouts.hc* p0) => default;
	internal static ulong tsw(NativeLayouts.hc* p0) => default;
	internal static void zsa(DesktopInterop.DDropHandler* p0) { }
	internal static void ajvv(NativeLayouts.ContextSource* p0, NativeLayouts.ContextSource* p1) { }
	internal static void tdm(NativeLayouts.StreamBufferBase* p0) { }
	internal static void tdn(NativeLayouts.ValueContainerBase* p0) { }
	internal static void zxq(NativeLayouts.NativeBlock16Slot47* p0) { }
	internal static void aadz(NativeLayouts.MapContainerBase* p0) { }
	internal static void aaeb(NativeLayouts.NativeBlock16Slot56* p0) { }
	internal static void aaef(NativeLayouts.NativeBlock16Slot55* p0) { }
	internal static void aacw(NativeLayouts.NativeBlock16Slot55* p0) { }
	internal static void aadf(NativeLayouts.NativeBlock16Slot55* p0, NativeLayouts.BufferEntry* p1) { }
	internal static void aadh(NativeLayouts.NodeHead* p0, NativeLayouts.NodeTail* p1) { }
	internal static bool tmr(NativeLayouts.ValueContainerBase* p0) => default;
	internal static void thm(NativeLayouts.ValueContainerBase* p0) { }
	internal static void tms(NativeLayouts.ValueContainerBase* p0) { }
	internal static void thl(NativeLayouts.StreamBufferBase* p0) { }
	internal static void aaek(NativeLayouts.NativeBlock16Slot47* p0) { }
	internal static void aadj(NativeLayouts.NativeBlock16Slot47* p0, NativeLayouts.TreeNode* p1) { }
	internal static void thq(NativeLayouts.NodePointerHolder* p0) { }
	internal static void twx(NativeLayouts.NativeBlock16Slot48* p0) { }
	internal static void aadm(NativeLayouts.NativeBlock16Slot48* p0, NativeLayouts.NativeBlock16Slot48* p1) { }
	internal static void aado(NativeLayouts.ValueVector* p0, NativeLayouts.SlotHandle* p1) { }
	internal static void aaev(NativeLayouts.ValueVector* p0) { }
	internal static void aaer(NativeLayouts.NativeBlock16Slot28* p0) { }
	internal static void aaep(NativeLayouts.NativeBlock16Slot69* p0) { }
	internal static void aaew(NativeLayouts.NodeHolder* p0) { }
	internal static void aaed(NativeLayouts.NativeBlock16Slot41* p0) { }
	internal static void aacx(NativeLayouts.NativeBlock16Slot41* p0) { }
	internal static void aads(NativeLayouts.NativeBlock16Slot41* p0, NativeLayouts.BufferPointer* p1) { }
	internal static void aaex(NativeLayouts.IteratorHolder* p0) { }
	internal static void tfh(NativeLayouts.NativeBlock16Slot68* p0) { }
	internal static void aadx(NativeLayouts.NativeBlock16Slot68* p0, NativeLayouts.NativeBlock16Slot68* p1) { }
	internal static void tjc(NativeLayouts.ItemList* p0) { }
	internal static void aaez(NativeLayouts.NativeBlock16Slot68* p0, NativeLayouts.NativeBlock16Slot68* p1) { }
	internal static void aagk(NativeLayouts.NodeRange* p0) { }
	internal static void aagq(NativeLayouts.NodeSentinel* p0) { }
	internal static void aagh(NativeLayouts.NodeBuffer* p0) { }
	internal static void aago(NativeLayouts.IteratorBuffer* p0) { }
	internal static System.IntPtr aady(NativeLayouts.MapContainerBase* p0) => default;
	internal static void aagr(NativeLayouts.NativeBlock16Slot47* p0, NativeLayouts.NativeBlock16Slot47* p1) { }
	internal static void aafv(NativeLayouts.NativeBlock16Slot47* p0, NativeLayouts.NativeBlock16Slot47* p1) { }
	internal static void tff(NativeLayouts.NativeBlock16Slot28* p0) { }
	internal static void tqv(NativeLayouts.InsertValue* p0) { }
	internal static void aaej(long p0) { }
	internal static ulong aair(NativeLayouts.BufferHolder* p0) => default;
	internal static void aaiq(NativeLayouts.BufferHolder* p0, ulong p1) { }
	internal static void aaik(NativeLayouts.NativeBlock16Slot28* p0, NativeLayouts.NativeBlock16Slot28* p1) { }
	internal static void aajx(NativeLayouts.NodeHead* p0) { }
	internal static void aajg(NativeLayouts.NativeBlock16Slot68* p0, NativeLayouts.AnimViewSource* p1, DesktopInterop.DWindow* p2) { }
	internal static void acqh(DesktopInterop.DCommand* p0) { }
	internal static void aajh(NativeLayouts.NativeBlock16Slot28* p0, NativeLayouts.SlotHandle* p1, DesktopInterop.DCommand* p2) { }
	internal static void acwg(DesktopInterop.DMenuBar* p0) { }
	internal static void aaji(NativeLayouts.NativeBlock16Slot47* p0, NativeLayouts.TreeNode* p1, DesktopInterop.DMenuBar* p2) { }
	internal static void tdw(NativeLayouts.SlotHandle* p0, NativeLayouts.SlotHandle* p1) { }
	internal static ulong aaka(NativeLayouts.ValueVector* p0) => default;
	internal static ulong aaiz(NativeLayouts.ValueVector* p0) => default;
	internal static void tdz(NativeLayouts.IteratorElement* p0) { }
	internal static void aake(NativeLayouts.NativeBlock16Slot58* p0, NativeLayouts.NativeBlock16Slot28* p1) { }
	internal static void aakf(NativeLayouts.NativeBlock16Slot58* p0, NativeLayouts.NativeBlock16Slot47* p1) { }
	internal static void aakd(NativeLayouts.BufferBlockHolder* p0) { }
	internal static void aaky(DesktopInterop.DRelayCommandFunctions* p0) { }
	internal static void aanx(NativeLayouts.NativeBlock16Slot49* p0, NativeLayouts.NativeBlock16Slot48* p1) { }
	internal static void aany(NativeLayouts.NativeBlock16Slot48* p0, NativeLayouts.NativeBlock16Slot48* p1) { }
	internal static bool tnj(NativeLayouts.ListBlock* p0) => default;
	internal static void thy(NativeLayouts.ListBlock* p0) { }
	internal static void aaot(NativeLayouts.NodeBlock2* p0) { }
	internal static void aaow(NativeLayouts.NativeBlock16Slot48* p0) { }
	internal static void tng(NativeLayouts.ListBlock* p0, NativeLayouts.NodeStorage* p1) { }
	internal static void* aapa(NativeLayouts.ItemTriple* p0, DesktopInterop.cx.__l12.CommandHandle* p1) => default;
	internal static void tog(NativeLayouts.ItemList* p0, NativeLayouts.AlertNode* p1) { }
	internal static void* aapd(NativeLayouts.ItemPair* p0, DesktopInterop.cx.__l12.CommandBlock* p1) => default;
	internal static void* aapf(NativeLayouts.RecordNode* p0, DesktopInterop.cx.__l16.RecordHandle* p1) => default;
	internal static void* aaph(NativeLayouts.ClearedNode* p0, DesktopInterop.cx.__l16.ClearedHandle* p1) => default;
	internal static void* aapj(NativeLayouts.TokenNode* p0, DesktopInterop.cx.__l16.TokenHandle* p1) => default;
	internal static void tmw(NativeLayouts.EmptyStorage* p0) { }
	internal static void aaqp(NativeLayouts.NativeBlock16Slot68* p0, NativeLayouts.NativeBlock16Slot68* p1) { }
	internal static void aaqq(NativeLayouts.ListBlock* p0, NativeLayouts.ListBlock* p1) { }
	internal static void aaqo(NativeLayouts.NativeBlock16Slot28* p0, NativeLayouts.NativeBlock16Slot28* p1) { }
	internal static NativeLayouts.NodeBlock2* aaos(NativeLayouts.NodeBlock2* p0) => default;
	internal static void aaqr(NativeLayouts.NodeBlock2* p0, long p1) { }
	internal static void aaqt(NativeLayouts.ItemList* p0, NativeLayouts.ItemList* p1) { }
	internal static void aaqy(NativeLayouts.TokenNode* p0) { }
	internal static void aaqz(NativeLayouts.RecordNode* p0) { }
	internal static void aara(NativeLayouts.ItemTriple* p0) { }
	internal static void aasd(NativeLayouts.NativeBlock16Slot48* p0, NativeLayouts.AnimViewSource* p1, DesktopInterop.DMenuItem* p2) { }
	internal static void aase(NativeLayouts.NativeBlock16Slot58* p0, NativeLayouts.AnimViewSource* p1, DesktopInterop.DSharable* p2) { }
	internal static void aalq(DesktopInterop.cx.__l16.TokenHandle* p0) { }
	internal static bool aaln(DesktopInterop.cx.__l16.RecordHandle* p0) => default;
	internal static bool aalk(DesktopInterop.cx.__l12.CommandHandle* p0) => default;
	internal static void aaun(NativeLayouts.NativeBlock16Slot65* p0) { }
	internal static void aauq(NativeLayouts.NativeBlock16Slot65* p0, NativeLayouts.NativeBlock16Slot65* p1) { }
	internal static void aauw(NativeLayouts.NativeBlock16Slot65* p0) { }
	internal static void aaux(NativeLayouts.NativeBlock16Slot65* p0) { }
	internal static void aauv(NativeLayouts.NativeBlock16Slot65* p0, NativeLayouts.NativeBlock16Slot65* p1) { }
	internal static void* aave(DesktopInterop.de.__l2.TimerItemHandle* p0) => default;
	internal static void txe(NativeLayouts.ri* p0) { }
	internal static void txo(DesktopInterop.DObservable.Executor* p0) { }
	internal static void txr(NativeLayouts.ro* p0) { }
	internal static void aetp(DesktopInterop.DObject* p0) { }
	internal static void ucg(NativeLayouts.NativeBlock16Slot110* p0) { }
	internal static void ugw(NativeLayouts.xn* p0) { }
	internal static void ugg(NativeLayouts.zs* p0, NativeLayouts.zu* p1) { }
	internal static void ugp(NativeLayouts.ByteBuffer* p0, byte* p1) { }
	internal static NativeLayouts.Block72Item01* uno(NativeLayouts.zu* p0, NativeLayouts.Block72Item01* p1, NativeLayouts.ago* p2) => default;
	internal static void uyi(NativeLayouts.apg* p0) { }
	internal static void uwk(NativeLayouts.apf* p0, NativeLayouts.apk* p1) { }
	internal static void uyp(NativeLayouts.apf* p0) { }
	internal static char* uzd(NativeLayouts.mk* p0) => default;
	internal static LocalTypes.Component* CopyComponents(LocalTypes.Component* p0, LocalTypes.Component* p1, LocalTypes.Component* p2) => default;
	internal static void DestroyRenda(Switch.Renda* p0) { }
	internal static void DestroyDX9Renda(DX9Renda* p0) { }
	internal static void DestroyPayloadB(Switch.RendaLocals.PayloadB* p0) { }
}
