using Switch;
using Obratia.Dib;

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

internal unsafe partial class Module1
{
	[SuppressUnmanagedCodeSecurity]
	internal static void RetainObject(CObject* p0) => NativeMethods.AddReference(p0);

	[SuppressUnmanagedCodeSecurity]
	internal static void ReleaseObject(CObject* p0) => NativeMethods.Release(p0);

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasHandle(HandleSlot2* slot)
	{
		return 0L != *(long*)(slot);
	}

	internal static HandleSlot2* ResetHandle(HandleSlot2* slot)
	{
		*(long*)(slot) = 0L;
		return slot;
	}

	internal static CommonGraphicsSurface* GetSurface(SurfaceSlot* slot)
	{
		return (CommonGraphicsSurface*)*(long*)(slot);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasSurface(SurfaceSlot* slot)
	{
		return 0L != *(long*)(slot);
	}

	internal static CommonGraphicsSurface* PeekSurface(SurfaceSlot* slot)
	{
		return (CommonGraphicsSurface*)*(long*)(slot);
	}

	internal static SurfaceSlot* AssignSurface(SurfaceSlot* slot, CommonGraphicsSurface* pointer)
	{
		var tmp_err0 = *(long*)(slot);
		if (tmp_err0 != 0)
		{
			ReleaseObject((CObject*) tmp_err0);
		}
		*(long*)(slot) = (long)pointer;
		return slot;
	}

	internal static void ReleaseSurface(SurfaceSlot* slot)
	{
		var tmp_err0 = *(long*)(slot);
		if (tmp_err0 != 0)
		{
			ReleaseObject((CObject*) tmp_err0);
		}
	}

	internal static SurfaceSlot* MoveSurface(SurfaceSlot* slot, SurfaceSlot* other)
	{
		*(long*)(slot) = *(long*)(other);
		*(long*)(other) = 0L;
		return slot;
	}

	internal static SurfaceSlot* ClearSurface(SurfaceSlot* slot)
	{
		*(long*)(slot) = 0L;
		return slot;
	}

	[System.Security.SecuritySafeCritical]
	internal static ImageBrush GetBrush(BrushSlot* slot)
	{
		var iptr = new System.IntPtr(*(long*) slot);
		var gchptr = (System.Runtime.InteropServices.GCHandle) iptr;
		return (ImageBrush) gchptr.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal static ImageBrush PeekBrush(BrushSlot* slot)
	{
		var iptr = new System.IntPtr(*(long*) slot);
		var gchptr = (System.Runtime.InteropServices.GCHandle) iptr;
		return (ImageBrush) gchptr.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static BrushSlot* SetBrush(BrushSlot* slot, ImageBrush target)
	{
		var iptr = new System.IntPtr(*(long*) slot);
		var gchptr = (System.Runtime.InteropServices.GCHandle) iptr;
		gchptr.Target = target;
		return slot;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static void FreeBrush(BrushSlot* slot)
	{
		var iptr = new System.IntPtr(*(long*) slot);
		var gchptr = (System.Runtime.InteropServices.GCHandle) iptr;
		gchptr.Free();
		*(long*)(slot) = 0L;
	}

	[System.Security.SecuritySafeCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static BrushSlot* AllocBrush(BrushSlot* slot)
	{
		var iptr = (System.IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(null as object);
		*(long*)(slot) = (long) iptr.ToPointer();
		return slot;
	}

	[System.Security.SecuritySafeCritical]
	internal static CommonSurfaceImage GetImage(ImageSlot* slot)
	{
		var iptr = new System.IntPtr(*(long*) slot);
		var gchptr = (System.Runtime.InteropServices.GCHandle) iptr;
		return (CommonSurfaceImage) gchptr.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal static CommonSurfaceImage PeekImage(ImageSlot* slot)
	{
		var iptr = new System.IntPtr(*(long*) slot);
		var gchptr = (System.Runtime.InteropServices.GCHandle) iptr;
		return (CommonSurfaceImage) gchptr.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static ImageSlot* SetImage(ImageSlot* slot, CommonSurfaceImage target)
	{
		var iptr = new System.IntPtr(*(long*) slot);
		var gchptr = (System.Runtime.InteropServices.GCHandle) iptr;
		gchptr.Target = target;
		return slot;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void FreeImage(ImageSlot* slot)
	{
		var iptr = new System.IntPtr(*(long*) slot);
		var gchptr = (System.Runtime.InteropServices.GCHandle) iptr;
		gchptr.Free();
		*(long*)(slot) = 0L;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecuritySafeCritical]
	internal static ImageSlot* AllocImage(ImageSlot* slot)
	{
		var iptr = (System.IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(null as object);
		*(long*)(slot) = (long) iptr.ToPointer();
		return slot;
	}

	internal static IDirect3DSurface9* GetD3DSurface(D3DSurfaceSlot* slot)
	{
		return (IDirect3DSurface9*)*(long*)(slot);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasD3DSurface(D3DSurfaceSlot* slot)
	{
		return 0L != *(long*)(slot);
	}

	internal static D3DSurfaceSlot* ResetD3DSurface(D3DSurfaceSlot* slot)
	{
		*(long*)(slot) = 0L;
		return slot;
	}

	internal static IDirect3DTexture9* GetD3DTexture(D3DTextureSlot* slot)
	{
		return (IDirect3DTexture9*)*(long*)(slot);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasD3DTexture(D3DTextureSlot* slot)
	{
		return 0L != *(long*)(slot);
	}

	internal static D3DTextureSlot* ResetD3DTexture(D3DTextureSlot* slot)
	{
		*(long*)(slot) = 0L;
		return slot;
	}

	internal static ID3D11Texture2D* GetD3D11Texture(D3D11TextureSlot* slot)
	{
		return (ID3D11Texture2D*)*(long*)(slot);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasD3D11Texture(D3D11TextureSlot* slot)
	{
		return 0L != *(long*)(slot);
	}

	internal static Obratia.Dib.CVideoConverter* GetVideoConverter(VideoConverterSlot* slot)
	{
		return (Obratia.Dib.CVideoConverter*)*(long*)(slot);
	}

	internal static VideoConverterSlot* ReplaceVideoConverter(VideoConverterSlot* slot, VideoConverterSlot* other)
	{
		if (slot != other)
		{
			var tmp_err1 = *(long*)(slot);
			if (tmp_err1 != 0)
			{
				ReleaseObject((CObject*) tmp_err1);
			}
			*(long*)(slot) = *(long*)(other);
			*(long*)(other) = 0L;
		}
		return slot;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasVideoConverter(VideoConverterSlot* slot)
	{
		return 0L != *(long*)(slot);
	}

	internal static void ReleaseAndResetVideoConverter(VideoConverterSlot* slot)
	{
		var tmp_err2 = *(long*)(slot);
		if (tmp_err2 != 0)
		{
			ReleaseObject((CObject*) tmp_err2);
			*(long*)(slot) = 0L;
		}
	}

	internal static void ReleaseVideoConverter(VideoConverterSlot* slot)
	{
		var tmp_err3 = *(long*)(slot);
		if (tmp_err3 != 0)
		{
			ReleaseObject((CObject*) tmp_err3);
		}
	}

	internal static VideoConverterSlot* TransferVideoConverter(VideoConverterSlot* slot, VideoConverterSlot* other)
	{
		*(long*)(slot) = *(long*)(other);
		*(long*)(other) = 0L;
		return slot;
	}

	internal static VideoConverterSlot* ClearVideoConverter(VideoConverterSlot* slot)
	{
		*(long*)(slot) = 0L;
		return slot;
	}

	internal static Obratia.Dib.CGraphicsSurfaceDataReference* GetSurfaceDataReference(SurfaceDataSlot* slot)
	{
		return (Obratia.Dib.CGraphicsSurfaceDataReference*)*(long*)(slot);
	}

	internal static Obratia.Dib.CGraphicsSurfaceDataReference* PeekSurfaceDataReference(SurfaceDataSlot* slot)
	{
		return (Obratia.Dib.CGraphicsSurfaceDataReference*)*(long*)(slot);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasSurfaceDataReference(SurfaceDataSlot* slot)
	{
		return 0L != *(long*)(slot);
	}

	internal static SurfaceDataSlot* AssignSurfaceDataReference(SurfaceDataSlot* slot, Obratia.Dib.CGraphicsSurfaceDataReference* pointer)
	{
		var tmp_err4 = *(long*)(slot);
		if (tmp_err4 != 0)
		{
			ReleaseObject((CObject*) tmp_err4);
		}
		*(long*)(slot) = (long)pointer;
		return slot;
	}

	internal static Obratia.Dib.CGraphicsSurfaceDataReference* TakeSurfaceDataReference(SurfaceDataSlot* slot)
	{
		var tmp_err5 = *(long*)(slot);
		if (tmp_err5 != 0)
		{
			RetainObject((CObject*) tmp_err5);
		}
		return (Obratia.Dib.CGraphicsSurfaceDataReference*)*(long*)(slot);
	}

	internal static void ReleaseSurfaceDataReference(SurfaceDataSlot* slot)
	{
		var tmp_err6 = *(long*)(slot);
		if (tmp_err6 != 0)
		{
			ReleaseObject((CObject*) tmp_err6);
		}
	}

	internal static SurfaceDataSlot* ResetSurfaceDataReference(SurfaceDataSlot* slot)
	{
		*(long*)(slot) = 0L;
		return slot;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasTokenValue(TokenSlot* slot)
	{
		return 0L != *(long*)(slot);
	}

	internal static ConverterSlot* ReplaceConverterSlot(ConverterSlot* slot, ConverterSlot* other)
	{
		if (slot != other)
		{
			var tmp_err7 = *(long*)(slot);
			if (tmp_err7 != 0)
			{
				ReleaseObject((CObject*) tmp_err7);
			}
			*(long*)(slot) = *(long*)(other);
			*(long*)(other) = 0L;
		}
		return slot;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasConverterSlot(ConverterSlot* slot)
	{
		return 0L != *(long*)(slot);
	}

	internal static void ReleaseConverterSlot(ConverterSlot* slot)
	{
		var tmp_err8 = *(long*)(slot);
		if (tmp_err8 != 0)
		{
			ReleaseObject((CObject*) tmp_err8);
		}
	}

	internal static ConverterSlot* ResetConverterSlot(ConverterSlot* slot)
	{
		*(long*)(slot) = 0L;
		return slot;
	}

	internal static Obratia.Dib.CGraphicsContext* GetGraphicsContext(GraphicsContextSlot* slot)
	{
		return (Obratia.Dib.CGraphicsContext*)*(long*)(slot);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasGraphicsContext(GraphicsContextSlot* slot)
	{
		return 0L != *(long*)(slot);
	}

	internal static void ReleaseGraphicsContext(GraphicsContextSlot* slot)
	{
		var tmp_err9 = *(long*)(slot);
		if (tmp_err9 != 0)
		{
			ReleaseObject((CObject*) tmp_err9);
		}
	}

	internal static GraphicsContextSlot* ResetGraphicsContext(GraphicsContextSlot* slot)
	{
		*(long*)(slot) = 0L;
		return slot;
	}

	internal static Obratia.Dib.CGraphicsSurface* GetGraphicsSurface(GraphicsSurfaceSlot* slot)
	{
		return (Obratia.Dib.CGraphicsSurface*)*(long*)(slot);
	}

	internal static Obratia.Dib.CGraphicsSurface* PeekGraphicsSurface(GraphicsSurfaceSlot* slot)
	{
		return (Obratia.Dib.CGraphicsSurface*)*(long*)(slot);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasGraphicsSurface(GraphicsSurfaceSlot* slot)
	{
		return 0L != *(long*)(slot);
	}

	internal static Obratia.Dib.CGraphicsSurface* GetGraphicsSurfaceOwned(GraphicsSurfaceSlot* slot)
	{
		return (Obratia.Dib.CGraphicsSurface*)*(long*)(slot);
	}

	internal static void ReleaseAndResetGraphicsSurface(GraphicsSurfaceSlot* slot)
	{
		var tmp_err10 = *(long*)(slot);
		if (tmp_err10 != 0)
		{
			ReleaseObject((CObject*) tmp_err10);
			*(long*)(slot) = 0L;
		}
	}

	internal static void ReleaseGraphicsSurface(GraphicsSurfaceSlot* slot)
	{
		var tmp_err11 = *(long*)(slot);
		if (tmp_err11 != 0)
		{
			ReleaseObject((CObject*) tmp_err11);
		}
	}

	internal static GraphicsSurfaceSlot* MoveGraphicsSurface(GraphicsSurfaceSlot* slot, GraphicsSurfaceSlot* other)
	{
		*(long*)(slot) = *(long*)(other);
		*(long*)(other) = 0L;
		return slot;
	}

	internal static GraphicsSurfaceSlot* ResetGraphicsSurface(GraphicsSurfaceSlot* slot)
	{
		*(long*)(slot) = 0L;
		return slot;
	}

	internal static Obratia.Dib.CVideoSample** ReleaseSampleSlot(VideoSampleSlot* slot)
	{
		var tmp_err12 = *(long*)(slot);
		if (tmp_err12 != 0)
		{
			ReleaseObject((CObject*) tmp_err12);
			*(long*)(slot) = 0L;
		}
		return (Obratia.Dib.CVideoSample**)(slot);
	}

	internal static Obratia.Dib.CVideoSample* GetVideoSample2(VideoSampleSlot* slot)
	{
		return (Obratia.Dib.CVideoSample*)*(long*)(slot);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasVideoSample(VideoSampleSlot* slot)
	{
		return 0L != *(long*)(slot);
	}

	internal static void ReleaseVideoSample(VideoSampleSlot* slot)
	{
		var tmp_err13 = *(long*)(slot);
		if (tmp_err13 != 0)
		{
			ReleaseObject((CObject*) tmp_err13);
		}
	}

	internal static VideoSampleSlot* ResetVideoSample(VideoSampleSlot* slot)
	{
		*(long*)(slot) = 0L;
		return slot;
	}

	internal static void ReleaseSlotT(SlotT* slot)
	{
		var tmp_err14 = *(long*)(slot);
		if (tmp_err14 != 0)
		{
			ReleaseObject((CObject*) tmp_err14);
		}
	}

	internal static SlotT* ResetSlotT(SlotT* slot)
	{
		*(long*)(slot) = 0L;
		return slot;
	}

	internal static Obratia.Dib.CVideoProperties* GetVideoProperties(VideoPropertiesSlot* slot)
	{
		return (Obratia.Dib.CVideoProperties*)*(long*)(slot);
	}

	internal static Obratia.Dib.CVideoProperties* PeekVideoProperties(VideoPropertiesSlot* slot)
	{
		return (Obratia.Dib.CVideoProperties*)*(long*)(slot);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasVideoProperties(VideoPropertiesSlot* slot)
	{
		return 0L != *(long*)(slot);
	}

	internal static VideoPropertiesSlot* AssignVideoProperties(VideoPropertiesSlot* slot, Obratia.Dib.CVideoProperties* pointer)
	{
		var tmp_err15 = *(long*)(slot);
		if (tmp_err15 != 0)
		{
			ReleaseObject((CObject*) tmp_err15);
		}
		*(long*)(slot) = (long)pointer;
		return slot;
	}

	internal static void ReleaseVideoProperties(VideoPropertiesSlot* slot)
	{
		var tmp_err16 = *(long*)(slot);
		if (tmp_err16 != 0)
		{
			ReleaseObject((CObject*) tmp_err16);
		}
	}

	internal static VideoPropertiesSlot* MoveVideoProperties(VideoPropertiesSlot* slot, VideoPropertiesSlot* other)
	{
		*(long*)(slot) = *(long*)(other);
		*(long*)(other) = 0L;
		return slot;
	}

	internal static VideoPropertiesSlot* ResetVideoProperties(VideoPropertiesSlot* slot)
	{
		*(long*)(slot) = 0L;
		return slot;
	}

	internal static NativeLayouts.ComponentIterator* InitIteratorAt(NativeLayouts.ComponentIterator* iterator, LocalTypes.Component* component, NativeLayouts._Container_base0* container)
	{
		*(long*)(iterator) = (long) component;
		return iterator;
	}

	internal static LocalTypes.SharedPayloadA* IdentityBle(LocalTypes.SharedPayloadA* _Arg)
	{
		return _Arg;
	}

	internal static LocalTypes.SharedPayloadB* IdentityBlg(LocalTypes.SharedPayloadB* _Arg)
	{
		return _Arg;
	}

	internal static LocalTypes.SharedPayloadC* IdentityBlu(LocalTypes.SharedPayloadC* _Arg)
	{
		return _Arg;
	}

	internal static SoftwareRenda* IdentitySoftwareRenda(SoftwareRenda* _Val)
	{
		return _Val;
	}

	internal static WriteableBitmapRenda* IdentityWriteableBitmapRenda(WriteableBitmapRenda* _Val)
	{
		return _Val;
	}

	internal static HDRRenda* IdentityHDRRenda(HDRRenda* _Val)
	{
		return _Val;
	}

	internal static RGBRenda* IdentityRGBRenda(RGBRenda* _Val)
	{
		return _Val;
	}

	internal static DX11Renda* IdentityDX11Renda(DX11Renda* _Val)
	{
		return _Val;
	}

	internal static DXVARenda* IdentityDXVARenda(DXVARenda* _Val)
	{
		return _Val;
	}

	internal static StretchRectRenda* IdentityStretchRectRenda(StretchRectRenda* _Val)
	{
		return _Val;
	}

	internal static Switch.RendaLocals.PayloadA* IdentityBlv(Switch.RendaLocals.PayloadA* _Arg)
	{
		return _Arg;
	}

	internal static Switch.RendaLocals.PayloadB* IdentityBlw(Switch.RendaLocals.PayloadB* _Arg)
	{
		return _Arg;
	}

	internal static int* IdentityIntPtr(int* _Arg)
	{
		return _Arg;
	}

	internal static int* IdentityIntPtrAlt(int* _Arg)
	{
		return _Arg;
	}

	internal static double* IdentityDoublePtr(double* _Arg)
	{
		return _Arg;
	}

	internal static LocalTypes.Component* IdentityComponent(LocalTypes.Component* _Ptr)
	{
		return _Ptr;
	}

	internal static NativeLayouts.ComponentHolder* IdentityBor(NativeLayouts.ComponentHolder* _Val)
	{
		return _Val;
	}

	internal static LocalTypes.Component* UninitializedCopyComponents(LocalTypes.Component* _First, LocalTypes.Component* _Last, LocalTypes.Component* _Dest)
	{
		return CopyComponents(_First, _Last, _Dest);
	}

	internal static LocalTypes.Component* IdentityComponentPtr(LocalTypes.Component* _Ptr)
	{
		return _Ptr;
	}

	internal static void DestroyComponent(NativeLayouts.ComponentAllocator* allocator, LocalTypes.Component* _Ptr)
	{
	}

	internal static void DestroyRange(NativeLayouts.TupleEntry* _First, NativeLayouts.TupleEntry* _Last, NativeLayouts.TupleAllocator* _Al)
	{
	}

	internal static NativeLayouts.TupleEntry* IdentityBlx(NativeLayouts.TupleEntry* _Ptr)
	{
		return _Ptr;
	}

	internal static void DestroyBlx(NativeLayouts.TupleAllocator* allocator, NativeLayouts.TupleEntry* _Ptr)
	{
	}

	internal static RendaSurfaceSlot* IdentityBmd(RendaSurfaceSlot* _Val)
	{
		return _Val;
	}

	internal static RendaContextSlot* IdentityBmc(RendaContextSlot* _Val)
	{
		return _Val;
	}

	internal static NativeLayouts.FunctionArgument* IdentityBlf(NativeLayouts.FunctionArgument* _Arg)
	{
		return _Arg;
	}

	internal static int* ReinterpretBoz(NativeLayouts.IntConstPointer* _Source)
	{
		return (int*)_Source;
	}

	internal static NativeLayouts.AzuCastSource* IdentityAyq(NativeLayouts.AzuCastSource* _Val)
	{
		return _Val;
	}

	internal static void SwapAzu(NativeLayouts.RectPointerAllocator* _Left, NativeLayouts.RectPointerAllocator* _Right)
	{
	}

	internal static NativeLayouts.RectPointerAllocator* IdentityAzu(NativeLayouts.RectPointerAllocator* _Arg)
	{
		return _Arg;
	}

	internal static DesktopInterop.DRect* ExchangeDRectPointer(DesktopInterop.DRect** _Val, void** _New_val)
	{
		var ret = *(long*)(_Val);
		*(long*)(_Val) = *(long*)(_New_val);
		return (DesktopInterop.DRect*)ret;
	}

	internal static NativeLayouts.RendaPointerHolder* IdentityBls(NativeLayouts.RendaPointerHolder* _Arg)
	{
		return _Arg;
	}

	internal static WriteableSurfaceSlot* IdentityBmb(WriteableSurfaceSlot* _Val)
	{
		return _Val;
	}

	internal static HandleSlot2* IdentityBnp(HandleSlot2* _Val)
	{
		return _Val;
	}

	internal static VideoConverterSlot* IdentityXp(VideoConverterSlot* _Val)
	{
		return _Val;
	}

	internal static ConverterSlot* IdentityBms(ConverterSlot* _Val)
	{
		return _Val;
	}

	internal static NativeLayouts.ComponentConstIterator* InitBkxAt(NativeLayouts.ComponentConstIterator* iterator, LocalTypes.Component* _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*(long*)(iterator) = (long) _Parg;
		return iterator;
	}

	internal static NativeLayouts.ComponentIterator* AdvanceBmv(NativeLayouts.ComponentIterator* iterator, long _Off)
	{
		*(long*)(iterator) += _Off * 16L;
		return iterator;
	}

	internal static NativeLayouts.ComponentAllocator* ReinterpretBmw(NativeLayouts.ComponentVector* vector)
	{
		return (NativeLayouts.ComponentAllocator*)(vector);
	}

	internal static void ConstructBmwRange(NativeLayouts.ComponentVector* vector, LocalTypes.Component* first, LocalTypes.Component* last)
	{
	}

	internal static NativeLayouts.TupleAllocator* ReinterpretBmt(NativeLayouts.TupleVector* vector)
	{
		return (NativeLayouts.TupleAllocator*)(vector);
	}

	internal static void ConstructBmtRange(NativeLayouts.TupleVector* vector, NativeLayouts.TupleEntry* first, NativeLayouts.TupleEntry* last)
	{
	}

	internal static ulong MaxBmtSize(NativeLayouts.TupleVector* vector)
	{
		return 2305843009213693951ul;
	}

	internal static StretchRectRenda* GetStretchRectRenda(NativeLayouts.NativeBlock16Slot104* pointer)
	{
		return (StretchRectRenda*)*(long*)(pointer);
	}

	internal static DXVARenda* GetDXVARenda(NativeLayouts.NativeBlock16Slot72* pointer)
	{
		return (DXVARenda*)*(long*)(pointer);
	}

	internal static DX11Renda* GetDX11Renda(NativeLayouts.NativeBlock16Slot71* pointer)
	{
		return (DX11Renda*)*(long*)(pointer);
	}

	internal static RGBRenda* GetRGBRenda(NativeLayouts.NativeBlock16Slot97* pointer)
	{
		return (RGBRenda*)*(long*)(pointer);
	}

	internal static HDRRenda* GetHDRRenda(NativeLayouts.NativeBlock16Slot96* pointer)
	{
		return (HDRRenda*)*(long*)(pointer);
	}

	internal static WriteableBitmapRenda* GetWriteableBitmapRenda(NativeLayouts.WriteableBitmapRendaPointer* pointer)
	{
		return (WriteableBitmapRenda*)*(long*)(pointer);
	}

	internal static SoftwareRenda* GetSoftwareRenda(NativeLayouts.NativeBlock16Slot103* pointer)
	{
		return (SoftwareRenda*)*(long*)(pointer);
	}

	internal static CPUGraphicsContext* GetCPUGraphicsContext(CPUContextSlot* slot)
	{
		return (CPUGraphicsContext*)*(long*)(slot);
	}

	internal static CPUContextSlot* AssignCPUGraphicsContext(CPUContextSlot* slot, CPUGraphicsContext* pointer)
	{
		var tmp_err17 = *(long*)(slot);
		if (tmp_err17 != 0)
		{
			ReleaseObject((CObject*) tmp_err17);
		}
		*(long*)(slot) = (long)pointer;
		return slot;
	}

	internal static CPUContextSlot* TransferCPUGraphicsContext(CPUContextSlot* slot, CPUContextSlot* other)
	{
		*(long*)(slot) = *(long*)(other);
		*(long*)(other) = 0L;
		return slot;
	}

	internal static CPUContextSlot* ClearCPUGraphicsContext(CPUContextSlot* slot)
	{
		*(long*)(slot) = 0L;
		return slot;
	}

	internal static WriteableBitmapContext* GetWriteableBitmapContext(WriteableContextSlot* slot)
	{
		return (WriteableBitmapContext*)*(long*)(slot);
	}

	internal static WriteableContextSlot* AssignWriteableBitmapContext(WriteableContextSlot* slot, WriteableBitmapContext* pointer)
	{
		var tmp_err18 = *(long*)(slot);
		if (tmp_err18 != 0)
		{
			ReleaseObject((CObject*) tmp_err18);
		}
		*(long*)(slot) = (long)pointer;
		return slot;
	}

	internal static WriteableContextSlot* TransferWriteableBitmapContext(WriteableContextSlot* slot, WriteableContextSlot* other)
	{
		*(long*)(slot) = *(long*)(other);
		*(long*)(other) = 0L;
		return slot;
	}

	internal static WriteableContextSlot* ClearWriteableBitmapContext(WriteableContextSlot* slot)
	{
		*(long*)(slot) = 0L;
		return slot;
	}

	internal static RendaSurfaceSlot* AssignRendaSurface(RendaSurfaceSlot* slot, RendaGraphicsSurface* pointer)
	{
		var tmp_err19 = *(long*)(slot);
		if (tmp_err19 != 0)
		{
			ReleaseObject((CObject*) tmp_err19);
		}
		*(long*)(slot) = (long)pointer;
		return slot;
	}

	internal static RendaSurfaceSlot* TransferRendaSurface(RendaSurfaceSlot* slot, RendaSurfaceSlot* other)
	{
		*(long*)(slot) = *(long*)(other);
		*(long*)(other) = 0L;
		return slot;
	}

	internal static RendaSurfaceSlot* ClearRendaSurface(RendaSurfaceSlot* slot)
	{
		*(long*)(slot) = 0L;
		return slot;
	}

	internal static RendaContextSlot* AssignRendaContext(RendaContextSlot* slot, RendaGraphicsContext* pointer)
	{
		var tmp_err20 = *(long*)(slot);
		if (tmp_err20 != 0)
		{
			ReleaseObject((CObject*) tmp_err20);
		}
		*(long*)(slot) = (long)pointer;
		return slot;
	}

	internal static RendaContextSlot* TransferRendaContext(RendaContextSlot* slot, RendaContextSlot* other)
	{
		*(long*)(slot) = *(long*)(other);
		*(long*)(other) = 0L;
		return slot;
	}

	internal static RendaContextSlot* ClearRendaContext(RendaContextSlot* slot)
	{
		*(long*)(slot) = 0L;
		return slot;
	}

	internal static DxgiDeviceSlot* TransferAxx(DxgiDeviceSlot* slot, DxgiDeviceSlot* other)
	{
		*(long*)(slot) = *(long*)(other);
		*(long*)(other) = 0L;
		return slot;
	}

	internal static Switch.Renda* GetRenda(NativeLayouts.NativeBlock16Slot111* pointer)
	{
		return (Switch.Renda*)*(long*)(pointer);
	}

	internal static void SwapBls(NativeLayouts.RendaPointerHolder* holder, NativeLayouts.RendaPointerHolder* _Other)
	{
		SwapRendaPointers((Switch.Renda**)(holder), (Switch.Renda**) _Other);
	}

	internal static WriteableSurfaceSlot* AssignWriteableBitmapSurface(WriteableSurfaceSlot* slot, Switch.WriteableBitmapSurface* pointer)
	{
		var tmp_err21 = *(long*)(slot);
		if (tmp_err21 != 0)
		{
			ReleaseObject((CObject*) tmp_err21);
		}
		*(long*)(slot) = (long)pointer;
		return slot;
	}

	internal static WriteableSurfaceSlot* TransferWriteableBitmapSurface(WriteableSurfaceSlot* slot, WriteableSurfaceSlot* other)
	{
		*(long*)(slot) = *(long*)(other);
		*(long*)(other) = 0L;
		return slot;
	}

	internal static SAppPreferences* GetSAppPreferences(NativeLayouts.NativeBlock16Slot98* pointer)
	{
		return (SAppPreferences*)*(long*)(pointer);
	}

	internal static VideoConverterSlot* AssignVideoConverter(VideoConverterSlot* slot, Obratia.Dib.CVideoConverter* pointer)
	{
		var tmp_err22 = *(long*)(slot);
		if (tmp_err22 != 0)
		{
			ReleaseObject((CObject*) tmp_err22);
		}
		*(long*)(slot) = (long)pointer;
		return slot;
	}

	internal static SurfaceDataSlot* TransferSurfaceDataReference(SurfaceDataSlot* slot, SurfaceDataSlot* other)
	{
		*(long*)(slot) = *(long*)(other);
		*(long*)(other) = 0L;
		return slot;
	}

	internal static ConverterSlot* AssignDataReference(ConverterSlot* slot, Obratia.Dib.CDataReference* pointer)
	{
		var tmp_err23 = *(long*)(slot);
		if (tmp_err23 != 0)
		{
			ReleaseObject((CObject*) tmp_err23);
		}
		*(long*)(slot) = (long)pointer;
		return slot;
	}

	internal static ConverterSlot* TransferConverterSlot(ConverterSlot* slot, ConverterSlot* other)
	{
		*(long*)(slot) = *(long*)(other);
		*(long*)(other) = 0L;
		return slot;
	}

	internal static GraphicsSurfaceSlot* AssignGraphicsSurface(GraphicsSurfaceSlot* slot, Obratia.Dib.CGraphicsSurface* pointer)
	{
		var tmp_err24 = *(long*)(slot);
		if (tmp_err24 != 0)
		{
			ReleaseObject((CObject*) tmp_err24);
		}
		*(long*)(slot) = (long)pointer;
		return slot;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsValidBle(LocalTypes.SharedPayloadA* _Arg)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsValidBlg(LocalTypes.SharedPayloadB* _Arg)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsValidBlu(LocalTypes.SharedPayloadC* _Arg)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsValidBlv(Switch.RendaLocals.PayloadA* _Arg)
	{
		return true;
	}

	internal static void FreeGuardA(NativeLayouts.AllocationGuardA* guard)
	{
		var tmp_err25 = *(long*)(guard);
		if (tmp_err25 != 0)
		{
			var err_size = 56L;
			delete((void*) tmp_err25, (ulong) err_size);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsValidBlw(Switch.RendaLocals.PayloadB* _Arg)
	{
		return true;
	}

	internal static void FreeGuardB(NativeLayouts.AllocationGuardB* guard)
	{
		var tmp_err26 = *(long*)(guard);
		if (tmp_err26 != 0)
		{
			var err_size = 56L;
			delete((void*) tmp_err26, (ulong) err_size);
		}
	}

	internal static LocalTypes.Component* GetComponent(LocalTypes.Component** _Val)
	{
		return (LocalTypes.Component*)*(long*)(_Val);
	}

	internal static LocalTypes.Component* IdentityComponentA(LocalTypes.Component* _Arg)
	{
		return _Arg;
	}

	internal static LocalTypes.Component* IdentityComponentB(LocalTypes.Component* _Arg)
	{
		return _Arg;
	}

	internal static NativeLayouts.TupleEntry* AllocateBov(NativeLayouts.TupleAllocator* _Al, ulong* _Count)
	{
		return (NativeLayouts.TupleEntry*)AllocateBlxArray((NativeLayouts.EntryAllocator*)_Al, (ulong) (*(long*)(_Count)));
	}

	internal static NativeLayouts.TupleEntry* GetBlx(NativeLayouts.TupleEntry** _It)
	{
		return (NativeLayouts.TupleEntry*)*(long*)(_It);
	}

	internal static tagRECT* GetRect(tagRECT** _It)
	{
		return (tagRECT*)*(long*)(_It);
	}

	internal static tagRECT* IdentityRect(tagRECT* _Arg)
	{
		return _Arg;
	}

	internal static DesktopInterop.DRect** IdentityDRectPtr(DesktopInterop.DRect** _Arg)
	{
		return _Arg;
	}

	internal static void DestroyComponentRange(LocalTypes.Component* _First, LocalTypes.Component* _Last, NativeLayouts.ComponentAllocator* _Al)
	{
	}

	internal static NativeLayouts.ComponentConverter* IdentityBmr(NativeLayouts.ComponentConverter* _Arg)
	{
		return _Arg;
	}

	internal static NativeLayouts.CallableA* IdentityBmq(NativeLayouts.CallableA* _Arg)
	{
		return _Arg;
	}

	internal static NativeLayouts.CallableB* IdentityBmp(NativeLayouts.CallableB* _Arg)
	{
		return _Arg;
	}

	internal static NativeLayouts.CallableC* IdentityBmo(NativeLayouts.CallableC* _Arg)
	{
		return _Arg;
	}

	internal static NativeLayouts.CallableD* IdentityBmn(NativeLayouts.CallableD* _Arg)
	{
		return _Arg;
	}

	internal static NativeLayouts.CallableE* IdentityBmm(NativeLayouts.CallableE* _Arg)
	{
		return _Arg;
	}

	internal static NativeLayouts.CallableF* IdentityBml(NativeLayouts.CallableF* _Arg)
	{
		return _Arg;
	}

	internal static NativeLayouts.AlertNode* NullPr(NativeLayouts.ControlBlockA* block, void* _Where)
	{
		return null;
	}

	internal static NativeLayouts.AlertNode* NullPrAlt(NativeLayouts.ControlBlockB* block, void* _Where)
	{
		return null;
	}

	internal static void DeallocateBpe(NativeLayouts.ControlBlockC* block, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			var err_size = 32L;
			delete((void*)block, (ulong) err_size);
		}
	}

	internal static void DeallocateBpd(NativeLayouts.ControlBlockD* block, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			var err_size = 24L;
			delete((void*)block, (ulong) err_size);
		}
	}

	internal static void DeallocateBpc(NativeLayouts.ControlBlockE* block, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			var err_size = 24L;
			delete((void*)block, (ulong) err_size);
		}
	}

	internal static NativeLayouts.ComponentAllocator* ReinterpretBou(NativeLayouts.ComponentAllocatorBase* allocator)
	{
		return (NativeLayouts.ComponentAllocator*)(allocator);
	}

	internal static NativeLayouts.ComponentConstIterator* AdvanceBkx(NativeLayouts.ComponentConstIterator* iterator, long _Off)
	{
		*(long*)(iterator) += _Off * 16L;
		return iterator;
	}

	internal static NativeLayouts.ComponentAllocator* IdentityBot(NativeLayouts.ComponentAllocator* allocator)
	{
		return allocator;
	}

	internal static NativeLayouts.TupleAllocator* ReinterpretBoy(NativeLayouts.TupleAllocatorBase* allocator)
	{
		return (NativeLayouts.TupleAllocator*)(allocator);
	}

	internal static ulong MaxBovSize(NativeLayouts.TupleAllocator* allocator)
	{
		return 2305843009213693951ul;
	}

	internal static NativeLayouts.TupleAllocator* ReinterpretBmtAlt(NativeLayouts.TupleVector* vector)
	{
		return (NativeLayouts.TupleAllocator*)(vector);
	}

	internal static NativeLayouts.TupleAllocator* IdentityBov(NativeLayouts.TupleAllocator* allocator)
	{
		return allocator;
	}

	internal static NativeLayouts.TagRectAllocator* IdentityAzs(NativeLayouts.TagRectAllocator* allocator)
	{
		return allocator;
	}

	internal static NativeLayouts.RectPointerAllocator* IdentityAzuAlt(NativeLayouts.RectPointerAllocator* allocator)
	{
		return allocator;
	}

	internal static NativeLayouts.ValueHolder* IdentityBph(NativeLayouts.ValueHolder* holder)
	{
		return holder;
	}

	internal static void DestroyWriteableBitmapRenda(WriteableBitmapRenda* renda)
	{
		DestroyRenda((Switch.Renda*) renda);
	}

	internal static void DestroyRGBRenda(RGBRenda* renda)
	{
		DestroyDX9Renda((DX9Renda*) renda);
	}

	internal static void DestroyStretchRectRenda(StretchRectRenda* renda)
	{
		DestroyDX9Renda((DX9Renda*) renda);
	}

	internal static void* ExchangePointer(void** _Val, void** _New_val)
	{
		var ret = *(long*)(_Val);
		*(long*)(_Val) = *(long*)(_New_val);
		return (void*)ret;
	}

	internal static DesktopInterop.DRect* GetDRect(DesktopInterop.DRect** _It)
	{
		return (DesktopInterop.DRect*)*(long*)(_It);
	}

	internal static LocalTypes.Component** IdentityComponentPtrPtr(LocalTypes.Component** _Arg)
	{
		return _Arg;
	}

	internal static LocalTypes.Component* AllocateComponents(NativeLayouts.ComponentAllocator* _Al, ulong* _Count)
	{
		return (LocalTypes.Component*)AllocateComponentArray(_Al, (ulong) (*(long*)(_Count)));
	}

	internal static LocalTypes.Component* GetComponentAlt(LocalTypes.Component** _It)
	{
		return (LocalTypes.Component*)*(long*)(_It);
	}

	internal static NativeLayouts.TupleEntry* IdentityBlxAlt(NativeLayouts.TupleEntry* _Arg)
	{
		return _Arg;
	}

	internal static NativeLayouts.TupleEntry* GetBlxAlt(NativeLayouts.TupleEntry** _Val)
	{
		return (NativeLayouts.TupleEntry*)*(long*)(_Val);
	}

	internal static tagRECT* IdentityRectAlt(tagRECT* _Arg)
	{
		return _Arg;
	}

	internal static Switch.RendaLocals.PayloadB* IdentityBlwAlt(Switch.RendaLocals.PayloadB* _Val)
	{
		return _Val;
	}

	internal static void DestroyBlw(Switch.RendaLocals.PayloadB* _Obj)
	{
		DestroyPayloadB(_Obj);
	}

}
