using System;
using System.Runtime.InteropServices;
using System.Windows.Media.Imaging;
using Switch;

internal partial class Module1
{
    internal static UInt32 MapReaderFormatDX11(UInt32 readerFormat)
    {
        // Several input codes collapse to one output, e.g. I420 and YV12 both become NV12 and
        // I422, YV16 and UYVY all become YUYV. Anything unlisted yields 0, which both later
        // converters treat as unknown.
        switch (readerFormat)
        {
            case ('B' << 24) | ('G' << 16) | ('R' << 8) | 'A':
                return ('B' << 24) | ('G' << 16) | ('R' << 8) | 'A';
            case ('I' << 24) | ('4' << 16) | ('2' << 8) | '0':
            case ('N' << 24) | ('V' << 16) | ('1' << 8) | '2':
            case ('Y' << 24) | ('V' << 16) | ('1' << 8) | '2':
                return ('N' << 24) | ('V' << 16) | ('1' << 8) | '2';
            case ('U' << 24) | ('Y' << 16) | ('V' << 8) | 'Y':
            case ('I' << 24) | ('4' << 16) | ('2' << 8) | '2':
            case ('Y' << 24) | ('U' << 16) | ('Y' << 8) | 'V':
            case ('Y' << 24) | ('V' << 16) | ('1' << 8) | '6':
                return ('Y' << 24) | ('U' << 16) | ('Y' << 8) | 'V';
            default:
                return 0;
        }
    }

    internal static _D3DFORMAT SurfaceFormatToDX9(uint surfaceFormat, bool needsAlpha)
    {
        // Takes the packed codes produced by MapReaderFormatDX11; 0 or any other unlisted value
        // falls to D3DFMT_UNKNOWN.
        switch (surfaceFormat)
        {
            case ('B' << 24) | ('G' << 16) | ('R' << 8) | 'A':
                // The alpha flag picks only the 32-bit layout; both choices keep the same byte
                // order, with the fourth byte either alpha or ignored.
                return needsAlpha ? _D3DFORMAT.D3DFMT_A8R8G8B8 : _D3DFORMAT.D3DFMT_X8R8G8B8;
            case ('N' << 24) | ('V' << 16) | ('1' << 8) | '2':
                // Re-packs the characters in reverse so 'N' sits in the low byte, as Direct3D
                // FOURCC format values expect; the input 0x4E563132 becomes 0x3231564E.
                return (_D3DFORMAT)(('2' << 24) | ('1' << 16) | ('V' << 8) | 'N') /* NV12 */;
            case ('U' << 24) | ('Y' << 16) | ('V' << 8) | 'Y':
                return _D3DFORMAT.D3DFMT_UYVY;
            case ('Y' << 24) | ('U' << 16) | ('Y' << 8) | 'V':
                return _D3DFORMAT.D3DFMT_YUY2;
            default:
                return _D3DFORMAT.D3DFMT_UNKNOWN;
        }
    }

    internal static DXGI_FORMAT SurfaceFormatToDXGI(uint surfaceFormat, bool needsAlpha)
    {
        // UYVY has no case here, so it maps to DXGI_FORMAT_UNKNOWN even though the Direct3D 9
        // converter accepts it; MapReaderFormatDX11 never emits UYVY, so its outputs always reach
        // a listed case.
        switch (surfaceFormat)
        {
            case ('B' << 24) | ('G' << 16) | ('R' << 8) | 'A':
                return needsAlpha ? DXGI_FORMAT.DXGI_FORMAT_B8G8R8A8_UNORM : DXGI_FORMAT.DXGI_FORMAT_B8G8R8X8_UNORM;
            case ('N' << 24) | ('V' << 16) | ('1' << 8) | '2':
                return DXGI_FORMAT.DXGI_FORMAT_NV12;
            case ('Y' << 24) | ('U' << 16) | ('Y' << 8) | 'V':
                return DXGI_FORMAT.DXGI_FORMAT_YUY2;
            default:
                return DXGI_FORMAT.DXGI_FORMAT_UNKNOWN;
        }
    }

    /// <summary>
    /// Only GetChromaSubsampling values 17, 33 and 65 give fully cosited chroma. Value 34 gives horizontally
    /// cosited chroma only when GetChromaSiting is 1. Every other combination, including 0, reports Unknown.
    /// </summary>
    internal static unsafe _DXVA2_VideoChromaSubSampling DxSubsampling(Obratia.Dib.CVideoProperties* props)
    {
        switch (Module1.GetChromaSubsampling(props))
        {
            // A zero subsampling value breaks out and reaches the final Unknown return, the same
            // as any unlisted value.
            case 0: break;
            case 17:
            case 33:
            case 65:
                return _DXVA2_VideoChromaSubSampling.DXVA2_VideoChromaSubsampling_Cosited;
            case 34:
                // Siting 0, values 2 to 5 and any value outside 0 to 5 all end as Unknown; only 1
                // changes the result.
                switch (Module1.GetChromaSiting(props))
                {
                    case 0: break;
                    case 1:
                        return _DXVA2_VideoChromaSubSampling.DXVA2_VideoChromaSubsampling_Horizontally_Cosited;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        return _DXVA2_VideoChromaSubSampling.DXVA2_VideoChromaSubsampling_Unknown;
                }
                return _DXVA2_VideoChromaSubSampling.DXVA2_VideoChromaSubsampling_Unknown;
        }
        return _DXVA2_VideoChromaSubSampling.DXVA2_VideoChromaSubsampling_Unknown;
    }

    internal static unsafe cq.__l2.blj* AssignHandleBlj(cq.__l2.blj* slot, bli* processor)
    {
        *(bli**)slot = processor;
        return slot;
    }

    internal static unsafe cp.__l2.blk* AssignHandleBlk(cp.__l2.blk* slot, bli* processor)
    {
        *(bli**)slot = processor;
        return slot;
    }

    internal static unsafe void ReleaseWriteableBitmapContext(WriteableBitmapContext* context)
    {
        // The WriteableBitmap context is passed on as its base graphics-context pointer, so its
        // layout must start with that base.
        Module1.afaw((Obratia.Dib.CGraphicsContext*)context);
    }

    internal static unsafe void DestroyCpuSurface(CPUGraphicsSurface* surface)
    {
    }

    internal static unsafe void ReleaseCpuContext(CPUGraphicsContext* context)
    {
        // Uses the same base-context release path as ReleaseWriteableBitmapContext.
        Module1.afaw((Obratia.Dib.CGraphicsContext*)context);
    }

    internal static unsafe void DestroyRendaSurface(RendaGraphicsSurface* surface)
    {
    }

    internal static unsafe void ReleaseRendaSurface(RendaGraphicsSurface* surface)
    {
        // The Renda surface is handed on as its base graphics-surface pointer.
        Module1.afar((Obratia.Dib.CGraphicsSurface*)surface);
    }

    internal static unsafe bool HasPendingRenda(Renda* renda)
    {
        // Reports false for every argument; the pointer is not read.
        return false;
    }

    internal static unsafe void SetRendaOpacity(Renda* renda, float opacity)
    {
    }

    internal static unsafe void SetRendaLinearization(Renda* renda, CameraRawLinearization* linearization)
    {
    }

    internal static unsafe bool TryGetFormatDetails(UInt32 format, UInt32* chromaWidthDivisor, UInt32* chromaHeightDivisor, UInt32* bitDepth, bool* hasAlpha)
    {
        uint widthDivisor;
        uint heightDivisor;
        uint depth;
        bool alpha;
        // In the listed codes the second character sets subsampling (0 gives 2x2, 2 gives 2x1, 4
        // gives 1x1), the third sets depth (A, C, E, G give 10, 12, 14, 16) and a final A marks
        // alpha where L does not; I416 is a separate 16-bit case with alpha. For I2CL the outputs
        // are 2, 1, 12 and false.
        switch (format)
        {
            case ('I' << 24) | ('0' << 16) | ('A' << 8) | 'L':
                widthDivisor = 2; heightDivisor = 2; depth = 10; alpha = false;
                break;
            case ('I' << 24) | ('0' << 16) | ('C' << 8) | 'L':
                widthDivisor = 2; heightDivisor = 2; depth = 12; alpha = false;
                break;
            case ('I' << 24) | ('0' << 16) | ('E' << 8) | 'L':
                widthDivisor = 2; heightDivisor = 2; depth = 14; alpha = false;
                break;
            case ('I' << 24) | ('0' << 16) | ('G' << 8) | 'L':
                widthDivisor = 2; heightDivisor = 2; depth = 16; alpha = false;
                break;
            case ('I' << 24) | ('2' << 16) | ('A' << 8) | 'L':
                widthDivisor = 2; heightDivisor = 1; depth = 10; alpha = false;
                break;
            case ('I' << 24) | ('2' << 16) | ('C' << 8) | 'L':
                widthDivisor = 2; heightDivisor = 1; depth = 12; alpha = false;
                break;
            case ('I' << 24) | ('2' << 16) | ('E' << 8) | 'L':
                widthDivisor = 2; heightDivisor = 1; depth = 14; alpha = false;
                break;
            case ('I' << 24) | ('2' << 16) | ('G' << 8) | 'L':
                widthDivisor = 2; heightDivisor = 1; depth = 16; alpha = false;
                break;
            case ('I' << 24) | ('4' << 16) | ('1' << 8) | '6':
                widthDivisor = 1; heightDivisor = 1; depth = 16; alpha = true;
                break;
            case ('I' << 24) | ('4' << 16) | ('A' << 8) | 'A':
                widthDivisor = 1; heightDivisor = 1; depth = 10; alpha = true;
                break;
            case ('I' << 24) | ('4' << 16) | ('A' << 8) | 'L':
                widthDivisor = 1; heightDivisor = 1; depth = 10; alpha = false;
                break;
            case ('I' << 24) | ('4' << 16) | ('C' << 8) | 'A':
                widthDivisor = 1; heightDivisor = 1; depth = 12; alpha = true;
                break;
            case ('I' << 24) | ('4' << 16) | ('C' << 8) | 'L':
                widthDivisor = 1; heightDivisor = 1; depth = 12; alpha = false;
                break;
            case ('I' << 24) | ('4' << 16) | ('E' << 8) | 'A':
                widthDivisor = 1; heightDivisor = 1; depth = 14; alpha = true;
                break;
            case ('I' << 24) | ('4' << 16) | ('E' << 8) | 'L':
                widthDivisor = 1; heightDivisor = 1; depth = 14; alpha = false;
                break;
            case ('I' << 24) | ('4' << 16) | ('G' << 8) | 'L':
                widthDivisor = 1; heightDivisor = 1; depth = 16; alpha = false;
                break;
            default:
                // On an unknown code it returns before any write, so the caller's four outputs
                // keep whatever they held.
                return false;
        }
        *chromaWidthDivisor = widthDivisor;
        *chromaHeightDivisor = heightDivisor;
        *bitDepth = depth;
        *hasAlpha = alpha;
        return true;
    }

    internal unsafe static cn.__l2.blq* AssignHdrRendaPointer(cn.__l2.blq* slot, HDRRenda* hdrRenda)
    {
        *(HDRRenda**)slot = hdrRenda;
        return slot;
    }

    internal unsafe static void* DisposeHdrSwapChain(HDRSwapChain* swapChain, uint flags)
    {
        // wau runs on every call; bit 0 of flags decides only whether the 288-byte block is then
        // freed as well.
        wau(swapChain);
        if ((flags & 1u) != 0u)
        {
            delete((void*)swapChain, 288UL);
        }
        // The same address comes back whether or not the block was freed, so a caller that set bit
        // 0 must not dereference the result.
        return (void*)swapChain;
    }

    /// <summary>
    /// The target is treated as a Obratia.Dib.Result, so its layout must begin with one for this
    /// copy to be valid.
    /// </summary>
    internal unsafe static Switch.dg.__l26.blv* CopyResultBlv(Switch.dg.__l26.blv* target, Obratia.Dib.Result* source)
    {
        akcr((Obratia.Dib.Result*)target, source);
        return target;
    }

    internal unsafe static Switch.dg.__l31.blw* CopyResultBlw(Switch.dg.__l31.blw* target, Obratia.Dib.Result* source)
    {
        // The same layout rule as CopyResultBlv holds: the target must begin with an
        // Obratia.Dib.Result.
        akcr((Obratia.Dib.Result*)target, source);
        return target;
    }

    internal unsafe static void DestroyResultBlv(Switch.dg.__l26.blv* result)
    {
        // The blv target is handed to aezv as a Result, so its layout must begin with one.
        aezv((Obratia.Dib.Result*)result);
    }

    internal unsafe static void DestroyResultBlw(Switch.dg.__l31.blw* result)
    {
        // Same cast as DestroyResultBlv, relying on a leading Result in the blw layout.
        aezv((Obratia.Dib.Result*)result);
    }

    internal unsafe static int GetPrimaryFourCc(VideoSurface* surface)
    {
        // The surface argument is not read; BGRA is returned for every surface.
        return ('B' << 24) | ('G' << 16) | ('R' << 8) | 'A';
    }

    internal unsafe static int GetSecondaryFourCc(VideoSurface* surface)
    {
        // As with GetPrimaryFourCc, the surface is ignored and the packed YUYV code is returned.
        return ('Y' << 24) | ('U' << 16) | ('Y' << 8) | 'V';
    }

    internal unsafe static SAppPreferences* GetPreferencesPointer(NativeLayouts.xo* preferences)
    {
        // Reads the first 8 bytes of the preference layout as the SAppPreferences pointer; the
        // same single-field read pattern is used for every Get*Pointer and Get* slot helper below.
        return *(SAppPreferences**)preferences;
    }

    internal unsafe static bool IsNullBlz(ImageSlot* slot)
    {
        // The cast to object makes this a reference null test on whatever GetImage returns.
        return null == (object)GetImage(slot);
    }

    internal unsafe static bool IsNullBma(WriteableBitmapHandle* handle)
    {
        // True when the GC handle's target is null, which includes a handle freshly made by
        // AllocateGcHandle; a zero handle value instead fails inside GetWriteableBitmapFromHandle.
        return null == (object)GetWriteableBitmapFromHandle(handle);
    }

    internal unsafe static void** AsDirectXServicePointers(IDirectXVideoProcessorService** services)
    {
        // A plain reinterpretation of the same address; nothing is dereferenced.
        return (void**)services;
    }

    internal unsafe static Obratia.Dib.CGraphicsSurfaceDataReference* GetSurfaceDataReference(Obratia.Dib.CMediaSample* sample)
    {
        // The lookup key is the four characters g, s, d, r packed high byte first, like the format
        // codes above; the result of aeuh is only cast, not checked.
        return (Obratia.Dib.CGraphicsSurfaceDataReference*)aeuh(sample, ('g' << 24) | ('s' << 16) | ('d' << 8) | 'r');
    }

    internal unsafe static Obratia.Dib.CHdrProperties* GetHdrProperties(Obratia.Dib.CMediaProperties* properties)
    {
        // Uses the packed h, d, r, e key with afbe and casts the result without a null check.
        return (Obratia.Dib.CHdrProperties*)afbe(properties, ('h' << 24) | ('d' << 16) | ('r' << 8) | 'e');
    }

    internal unsafe static SoftwareRenda* GetSoftwareRendaPointer(NativeLayouts.bml* renda)
    {
        return *(SoftwareRenda**)renda;
    }

    internal unsafe static WriteableBitmapRenda* GetWriteableBitmapRendaPointer(NativeLayouts.bmm* renda)
    {
        return *(WriteableBitmapRenda**)renda;
    }

    internal unsafe static HDRRenda* GetHdrRendaPointer(NativeLayouts.bmn* renda)
    {
        return *(HDRRenda**)renda;
    }

    internal unsafe static RGBRenda* GetRgbRendaPointer(NativeLayouts.bmo* renda)
    {
        return *(RGBRenda**)renda;
    }

    internal unsafe static DX11Renda* GetDx11RendaPointer(NativeLayouts.bmp* renda)
    {
        return *(DX11Renda**)renda;
    }

    internal unsafe static DXVARenda* GetDxvaRendaPointer(NativeLayouts.bmq* renda)
    {
        return *(DXVARenda**)renda;
    }

    internal unsafe static StretchRectRenda* GetStretchRectRendaPointer(NativeLayouts.bmr* renda)
    {
        return *(StretchRectRenda**)renda;
    }

    internal unsafe static bool HasValueBls(NativeLayouts.bls* renda, void* unused)
    {
        // Only the first 8 bytes are tested; the second argument is never read.
        return *(long*)renda != 0L;
    }

    internal unsafe static Renda* GetRendaPointer(NativeLayouts.bls* renda)
    {
        return *(Renda**)renda;
    }

    internal unsafe static bool IsEmptyBls(NativeLayouts.bls* renda, void* unused)
    {
        // The exact complement of HasValueBls over the same first 8 bytes.
        return *(long*)renda == 0L;
    }

    internal unsafe static NativeLayouts.blx* LocateFirstInRange(NativeLayouts.bmt* range, int* lower, int* upper)
    {
        return xuq(range, lower, upper);
    }

    internal unsafe static NativeLayouts.blx* LocateLastInRange(NativeLayouts.bmt* range, int* lower, int* upper)
    {
        return xus(range, lower, upper);
    }

    internal unsafe static int* MinIntPointer2(int* left, int* right)
    {
        // Ties go to left: with both values 5 the left pointer is returned; with 3 and 7 the left
        // pointer (3) is returned.
        return (*right) >= (*left) ? left : right;
    }

    internal unsafe static int* MaxIntPointer(int* left, int* right)
    {
        // Ties also go to left here, so with equal values MinIntPointer2 and MaxIntPointer return
        // the same pointer.
        return (*left) >= (*right) ? left : right;
    }

    internal unsafe static DesktopInterop.DRect* GetDRectFromDoubles(NativeLayouts.AzuCastSource* source, double* first, double* second, double* third, double* fourth)
    {
        return xuu(source, first, second, third, fourth);
    }

    internal unsafe static NativeLayouts.AzuCastSource* IdentityPointer(NativeLayouts.AzuCastSource* source)
    {
        return source;
    }

    internal unsafe static bool HasPointerBmu(bmu* slot)
    {
        return 0L != *(long*)slot;
    }

    internal unsafe static bmu* ReplaceBmuPointer(bmu* slot, Obratia.Dib.CGraphicsSurface_Win32* surface)
    {
        // The old pointer is released first and only then overwritten, so the slot never loses a
        // reference without releasing it; passing the pointer the slot already holds would release
        // it before storing it again.
        var pointer = (ulong)(*(long*)slot);
        if (pointer != 0UL)
        {
            aeuj(pointer);
        }
        *(Obratia.Dib.CGraphicsSurface_Win32**)slot = surface;
        return slot;
    }

    internal unsafe static void ReleaseBmu(bmu* slot)
    {
        // Releases the held reference but leaves the slot value in place, so ResetBmu should
        // follow before the slot is read again.
        var pointer = (ulong)(*(long*)slot);
        if (pointer != 0UL)
        {
            aeuj(pointer);
        }
    }

    internal unsafe static bmu* ResetBmu(bmu* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static cm.__l2.Component* GetComponentAt(NativeLayouts.bmw* list, ulong position)
    {
        // Elements are 16 bytes apart from the stored begin pointer; position 3 gives begin + 48.
        return (cm.__l2.Component*)(*(byte**)list + position * 16UL);
    }

    internal unsafe static cm.__l2.Component* GetComponentBegin(NativeLayouts.bmw* list)
    {
        return *(cm.__l2.Component**)list;
    }

    internal unsafe static NativeLayouts.bmv* CopyIteratorBmv(NativeLayouts.bmw* list, NativeLayouts.bmv* iterator)
    {
        *(long*)iterator = *(long*)list;
        return iterator;
    }

    internal unsafe static void SetComponent(NativeLayouts.bmw* list, cm.__l2.Component* value)
    {
        xva(list, value);
    }

    internal unsafe static void ClearComponentList(NativeLayouts.bmw* list)
    {
        xxq(list);
    }

    internal unsafe static void ClearBmtStorage(NativeLayouts.bmt* storage)
    {
        xxu(storage);
    }

    internal unsafe static void ReleaseBmk(CPUContextSlot* slot)
    {
        // Releases a non-null pointer but does not clear the slot, matching ReleaseBmu.
        var pointer = (ulong)(*(long*)slot);
        if (pointer != 0UL)
        {
            aeuj(pointer);
        }
    }

    internal unsafe static void ReleaseBmj(WriteableContextSlot* slot)
    {
        // Same release-without-clear behaviour as ReleaseBmk.
        var pointer = (ulong)(*(long*)slot);
        if (pointer != 0UL)
        {
            aeuj(pointer);
        }
    }

    internal unsafe static IDXGIOutput6* GetDxgiOutput6(bmi* slot)
    {
        return *(IDXGIOutput6**)slot;
    }

    internal unsafe static bool HasBmi(bmi* slot)
    {
        return 0L != *(long*)slot;
    }

    internal unsafe static bmi* ResetBmi(bmi* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static ID3D11ShaderResourceView* GetShaderResourceView(bmx* slot)
    {
        return *(ID3D11ShaderResourceView**)slot;
    }

    internal unsafe static ID3D11VideoProcessorInputView* GetProcessorInputView(bmy* slot)
    {
        return *(ID3D11VideoProcessorInputView**)slot;
    }

    internal unsafe static bmy* ResetProcessorInputView(bmy* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static ID3D11VideoProcessorOutputView* GetProcessorOutputView(bmz* slot)
    {
        return *(ID3D11VideoProcessorOutputView**)slot;
    }

    internal unsafe static bmz* ResetProcessorOutputView(bmz* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static Obratia.Dib.CGraphicsSurface_Direct3D11* GetDirect3D11Surface(bna* slot)
    {
        return *(Obratia.Dib.CGraphicsSurface_Direct3D11**)slot;
    }

    internal unsafe static bool HasDirect3D11Surface(bna* slot)
    {
        return 0L != *(long*)slot;
    }

    internal unsafe static bna* ReplaceDirect3D11Surface(bna* slot, Obratia.Dib.CGraphicsSurface_Direct3D11* surface)
    {
        // Same release-then-store order as ReplaceBmuPointer.
        var pointer = (ulong)(*(long*)slot);
        if (pointer != 0UL)
        {
            aeuj(pointer);
        }
        *(Obratia.Dib.CGraphicsSurface_Direct3D11**)slot = surface;
        return slot;
    }

    internal unsafe static void ReleaseDirect3D11Surface(bna* slot)
    {
        // Leaves the slot value in place; ResetDirect3D11Surface clears it afterwards.
        var pointer = (ulong)(*(long*)slot);
        if (pointer != 0UL)
        {
            aeuj(pointer);
        }
    }

    internal unsafe static bna* ResetDirect3D11Surface(bna* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static ID3D11VideoContext1* GetVideoContext1(bmg* slot)
    {
        return *(ID3D11VideoContext1**)slot;
    }

    internal unsafe static bool HasVideoContext1(bmg* slot)
    {
        return 0L != *(long*)slot;
    }

    internal unsafe static bmg* ResetVideoContext1(bmg* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static ID3D11VideoContext* GetVideoContext(bmf* slot)
    {
        return *(ID3D11VideoContext**)slot;
    }

    internal unsafe static bool HasVideoContext(bmf* slot)
    {
        return 0L != *(long*)slot;
    }

    internal unsafe static bmf* ResetVideoContext(bmf* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static ID3D11DeviceContext* GetDeviceContext(D3D11ContextSlot* slot)
    {
        return *(ID3D11DeviceContext**)slot;
    }

    internal unsafe static bool HasDeviceContext(D3D11ContextSlot* slot)
    {
        return 0L != *(long*)slot;
    }

    internal unsafe static ID3D11VideoProcessor* GetVideoProcessor(bnb* slot)
    {
        return *(ID3D11VideoProcessor**)slot;
    }

    internal unsafe static ID3D11VideoProcessorEnumerator* GetVideoProcessorEnumerator(bnc* slot)
    {
        return *(ID3D11VideoProcessorEnumerator**)slot;
    }

    internal unsafe static ID3D11VideoProcessorEnumerator* GetVideoProcessorEnumeratorAlt(bnc* slot)
    {
        return *(ID3D11VideoProcessorEnumerator**)slot;
    }

    internal unsafe static ID3D11VideoDevice* GetVideoDevice(bme* slot)
    {
        return *(ID3D11VideoDevice**)slot;
    }

    internal unsafe static _GUID* GetGuidAt(bnd* list, int index)
    {
        // GUIDs are 16 bytes, so index 2 gives begin + 32; the int index is widened to long before
        // the multiply.
        return (_GUID*)(*(byte**)list + index * 16L);
    }

    internal unsafe static _GUID** AsGuidArray(bnd* list)
    {
        // Gives the address of the slot itself, so a callee can write a newly allocated array
        // pointer straight into it.
        return (_GUID**)list;
    }

    internal unsafe static void ReleaseGuidList(bnd* list)
    {
        // The array must come from the COM task allocator, since it is freed with CoTaskMemFree;
        // the slot is not cleared, so ResetGuidList should follow.
        var pointer = (ulong)(*(long*)list);
        if (pointer != 0UL)
        {
            CoTaskMemFree(pointer);
        }
    }

    internal unsafe static bnd* ResetGuidList(bnd* list)
    {
        *(long*)list = 0L;
        return list;
    }

    internal unsafe static RendaGraphicsSurface* GetRendaSurface(RendaSurfaceSlot* slot)
    {
        return *(RendaGraphicsSurface**)slot;
    }

    internal unsafe static RendaGraphicsSurface* GetRendaSurfaceAlt(RendaSurfaceSlot* slot)
    {
        return *(RendaGraphicsSurface**)slot;
    }

    internal unsafe static RendaSurfaceSlot* MoveRendaSurface(RendaSurfaceSlot* slot, RendaSurfaceSlot* other)
    {
        // The self-check matters: moving a slot onto itself without it would release the pointer,
        // copy it back and then zero it, losing the surface.
        if (slot != other)
        {
            var pointer = (ulong)(*(long*)slot);
            if (pointer != 0UL)
            {
                aeuj(pointer);
            }
            *(long*)slot = *(long*)other;
            *(long*)other = 0L;
        }
        return slot;
    }

    internal unsafe static bool HasRendaSurface(RendaSurfaceSlot* slot)
    {
        return 0L != *(long*)slot;
    }

    internal unsafe static void ReleaseRendaSurfaceHandle(RendaSurfaceSlot* slot)
    {
        var pointer = (ulong)(*(long*)slot);
        if (pointer != 0UL)
        {
            aeuj(pointer);
        }
    }

    internal unsafe static RendaGraphicsContext* GetRendaContext(RendaContextSlot* slot)
    {
        return *(RendaGraphicsContext**)slot;
    }

    internal unsafe static RendaGraphicsContext* GetRendaContextAlt(RendaContextSlot* slot)
    {
        return *(RendaGraphicsContext**)slot;
    }

    internal unsafe static RendaContextSlot* MoveRendaContext(RendaContextSlot* slot, RendaContextSlot* other)
    {
        // Same ownership transfer as MoveRendaSurface, guarded against self-move for the same
        // reason.
        if (slot != other)
        {
            var pointer = (ulong)(*(long*)slot);
            if (pointer != 0UL)
            {
                aeuj(pointer);
            }
            *(long*)slot = *(long*)other;
            *(long*)other = 0L;
        }
        return slot;
    }

    internal unsafe static bool HasRendaContext(RendaContextSlot* slot)
    {
        return 0L != *(long*)slot;
    }

    internal unsafe static void ReleaseRendaContext(RendaContextSlot* slot)
    {
        var pointer = (ulong)(*(long*)slot);
        if (pointer != 0UL)
        {
            aeuj(pointer);
        }
    }

    internal unsafe static IDXGIDevice* GetDxgiDevice2(DxgiDeviceSlot* slot)
    {
        return *(IDXGIDevice**)slot;
    }

    internal unsafe static IDXGIResource* GetDxgiResource(ResourceHandle* slot)
    {
        return *(IDXGIResource**)slot;
    }

    internal unsafe static ResourceHandle* ResetDxgiResource(ResourceHandle* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static IDirectXVideoProcessor* GetDirectXVideoProcessor(bli* slot)
    {
        return *(IDirectXVideoProcessor**)slot;
    }

    internal unsafe static bool HasDirectXVideoProcessor(bli* slot)
    {
        return 0L != *(long*)slot;
    }

    internal unsafe static bli* ResetDirectXVideoProcessor(bli* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static _D3DFORMAT* GetD3dFormatAt(bne* list, int index)
    {
        // D3DFORMAT values are 4 bytes, so index 3 gives begin + 12.
        return (_D3DFORMAT*)(*(byte**)list + index * 4L);
    }

    internal unsafe static _D3DFORMAT** AsD3dFormatArray(bne* list)
    {
        return (_D3DFORMAT**)list;
    }

    internal unsafe static void ReleaseD3dFormatList(bne* list)
    {
        // Freed with CoTaskMemFree like the GUID list, and likewise left for ResetD3dFormatList to
        // clear.
        var pointer = (ulong)(*(long*)list);
        if (pointer != 0UL)
        {
            CoTaskMemFree(pointer);
        }
    }

    internal unsafe static bne* ResetD3dFormatList(bne* list)
    {
        *(long*)list = 0L;
        return list;
    }

    internal unsafe static IDirectXVideoProcessorService* GetDirectXVideoProcessorService(blh* slot)
    {
        return *(IDirectXVideoProcessorService**)slot;
    }

    internal unsafe static blh* ResetDirectXVideoProcessorService(blh* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static void ClearBnfStorage(NativeLayouts.bnf* storage)
    {
        xyy(storage);
    }

    internal unsafe static IDXGIOutput* GetDxgiOutput(bng* slot)
    {
        return *(IDXGIOutput**)slot;
    }

    internal unsafe static IDXGIOutput* GetDxgiOutputAlt(bng* slot)
    {
        return *(IDXGIOutput**)slot;
    }

    internal unsafe static bng* ResetDxgiOutput(bng* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static bool HasBnh(bnh* slot)
    {
        return 0L != *(long*)slot;
    }

    internal unsafe static Device1Handle* ResetBni(Device1Handle* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static bool HasBnj(bnj* slot)
    {
        return 0L != *(long*)slot;
    }

    internal unsafe static ID3D11Buffer* GetD3D11Buffer2(D3D11BufferSlot* slot)
    {
        return *(ID3D11Buffer**)slot;
    }

    internal unsafe static D3D11BufferSlot* ResetD3D11Buffer(D3D11BufferSlot* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static D3D11SamplerSlot* ResetAyl(D3D11SamplerSlot* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static D3D11PixelShaderSlot* ResetAym(D3D11PixelShaderSlot* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static D3D11VertexShaderSlot* ResetAyn(D3D11VertexShaderSlot* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static D3D11RtvSlot* ResetAyo(D3D11RtvSlot* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static DxgiSwapChain4Slot* ResetAxz(DxgiSwapChain4Slot* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static DxgiSwapChain3Slot* ResetAxy(DxgiSwapChain3Slot* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static ID3D11Query* GetD3D11Query(bnm* slot)
    {
        return *(ID3D11Query**)slot;
    }

    internal unsafe static bool HasD3D11Query(bnm* slot)
    {
        return 0L != *(long*)slot;
    }

    internal unsafe static bnm* ResetD3D11Query(bnm* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static IDirect3DQuery9* GetDirect3DQuery9(bnn* slot)
    {
        return *(IDirect3DQuery9**)slot;
    }

    internal unsafe static bool HasDirect3DQuery9(bnn* slot)
    {
        return 0L != *(long*)slot;
    }

    internal unsafe static bnn* ResetDirect3DQuery9(bnn* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static void SetRectValue(NativeLayouts.TagRectVector* rects, tagRECT* value)
    {
        xvz(rects, value);
    }

    internal unsafe static ID3D11Device* GetD3D11Device2(ayp* slot)
    {
        return *(ID3D11Device**)slot;
    }

    internal unsafe static bool HasD3D11Device(ayp* slot)
    {
        return 0L != *(long*)slot;
    }

    internal unsafe static ayp* ResetD3D11Device(ayp* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static IDirect3DDevice9Ex* GetDirect3DDevice9Ex(biu* slot)
    {
        return *(IDirect3DDevice9Ex**)slot;
    }

    internal unsafe static IDirect3DDevice9Ex* GetDirect3DDevice9ExAlt(biu* slot)
    {
        return *(IDirect3DDevice9Ex**)slot;
    }

    internal unsafe static bool HasDirect3DDevice9Ex(biu* slot)
    {
        return 0L != *(long*)slot;
    }

    internal unsafe static biu* ResetDirect3DDevice9Ex(biu* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static void DestroyAyq(NativeLayouts.AzuCastSource* source)
    {
        wgy(source);
    }

    internal unsafe static bool IsNonEmptyBls(NativeLayouts.bls* renda)
    {
        return *(long*)renda != 0L;
    }

    internal unsafe static WriteableBitmapSurface* GetWriteableBitmapSurface(WriteableSurfaceSlot* slot)
    {
        return *(WriteableBitmapSurface**)slot;
    }

    internal unsafe static WriteableBitmapSurface* GetWriteableBitmapSurfaceAlt(WriteableSurfaceSlot* slot)
    {
        return *(WriteableBitmapSurface**)slot;
    }

    internal unsafe static WriteableSurfaceSlot* MoveWriteableBitmapSurface(WriteableSurfaceSlot* slot, WriteableSurfaceSlot* other)
    {
        // Same guarded move as the Renda surface and context slots.
        if (slot != other)
        {
            var pointer = (ulong)(*(long*)slot);
            if (pointer != 0UL)
            {
                aeuj(pointer);
            }
            *(long*)slot = *(long*)other;
            *(long*)other = 0L;
        }
        return slot;
    }

    internal unsafe static bool HasWriteableBitmapSurface(WriteableSurfaceSlot* slot)
    {
        return 0L != *(long*)slot;
    }

    internal unsafe static WriteableBitmapSurface* PeekWriteableBitmapSurface(WriteableSurfaceSlot* slot)
    {
        return *(WriteableBitmapSurface**)slot;
    }

    internal unsafe static void ReleaseWriteableBitmapSurface(WriteableSurfaceSlot* slot)
    {
        // Unlike the other Release* helpers, this one also zeroes the slot after releasing, so a
        // second call does nothing.
        var pointer = (ulong)(*(long*)slot);
        if (pointer != 0UL)
        {
            aeuj(pointer);
            *(long*)slot = 0L;
        }
    }

    internal unsafe static WriteableBitmapSurface* TakeWriteableBitmapSurface(WriteableSurfaceSlot* slot)
    {
        // Calls aeui rather than aeuj on a non-null pointer and leaves the slot unchanged,
        // returning the pointer it holds; an empty slot returns null without any call.
        var pointer = (ulong)(*(long*)slot);
        if (pointer != 0UL)
        {
            aeui(pointer);
        }
        return *(WriteableBitmapSurface**)slot;
    }

    internal unsafe static void DestroyWriteableBitmapSurface(WriteableSurfaceSlot* slot)
    {
        // Releases like ReleaseWriteableBitmapSurface but keeps the slot value, so it must not be
        // paired with another release of the same slot.
        var pointer = (ulong)(*(long*)slot);
        if (pointer != 0UL)
        {
            aeuj(pointer);
        }
    }

    internal unsafe static WriteableSurfaceSlot* ResetWriteableBitmapSurface(WriteableSurfaceSlot* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static WriteableBitmap GetWriteableBitmapFromHandle(WriteableBitmapHandle* handle)
    {
        // The slot holds a GCHandle as a raw 64-bit value; a zero value makes the
        // IntPtr-to-GCHandle conversion throw, so AllocateGcHandle must have run first.
        GCHandle target = (GCHandle)new IntPtr(*(long*)handle);
        return (WriteableBitmap)target.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static WriteableBitmap PeekWriteableBitmapFromHandle(WriteableBitmapHandle* handle)
    {
        // Reads the same GCHandle in the same way as GetWriteableBitmapFromHandle and returns its
        // current target.
        GCHandle target = (GCHandle)new IntPtr(*(long*)handle);
        return (WriteableBitmap)target.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static WriteableBitmapHandle* SetWriteableBitmapHandle(WriteableBitmapHandle* handle, WriteableBitmap t)
    {
        // Replaces the target of the existing handle in place; the slot value itself does not
        // change.
        GCHandle target = (GCHandle)new IntPtr(*(long*)handle);
        target.Target = t;
        return handle;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static void FreeGcHandle(WriteableBitmapHandle* handle)
    {
        // Frees the GC handle and then zeroes the slot, so any later Get or Set on this slot will
        // throw until it is allocated again.
        GCHandle target = (GCHandle)new IntPtr(*(long*)handle);
        target.Free();
        *(long*)handle = 0L;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static WriteableBitmapHandle* AllocateGcHandle(WriteableBitmapHandle* handle)
    {
        *(void**)handle = ((IntPtr)GCHandle.Alloc(null)).ToPointer();
        return handle;
    }

    internal unsafe static ID2D1DeviceContext* GetD2D1DeviceContext(DeviceContextHandle* slot)
    {
        return *(ID2D1DeviceContext**)slot;
    }

    internal unsafe static bool HasD2D1DeviceContext(DeviceContextHandle* slot)
    {
        // The same non-zero test on the first 8 bytes used by every Has* helper.
        return 0L != *(long*)slot;
    }

    internal unsafe static DeviceContextHandle* ResetD2D1DeviceContext(DeviceContextHandle* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal unsafe static ID2D1Device* GetD2D1Device(HandleSlot2* slot)
    {
        // Reads the first 8 bytes as the Direct2D device pointer; there is no null check.
        return *(ID2D1Device**)slot;
    }
}
