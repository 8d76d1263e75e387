/*
 * Module1 is a set of small native-interop helpers. It has count-based allocators that reject
 * counts whose byte size would overflow, then send requests of 4096 bytes or more to operator_new
 * and smaller ones to new. Most other methods return their argument, reinterpret a pointer, or
 * read or write the first pointer-sized word of a native layout, so those layouts act as
 * one-pointer holders. Several slots keep a GCHandle value in that word:
 * AllocateMouseResponderHandle must run before SetMouseResponder or GetMouseResponder, and
 * FreeMouseResponderHandle runs last. The rest forward to C runtime, GDI and COM calls, turning
 * their return codes into bool or exceptions.
 */
using System;

internal unsafe partial class Module1
{
  /// <summary>
  /// Allocates _Count elements of 16 bytes each and returns the block typed as MenuHandle. The self
  /// argument is not read, so the result depends only on _Count.
  /// </summary>
  internal static NativeLayouts.MenuHandle* AllocateSizedBlock(NativeLayouts.EmptyBlock* self, ulong _Count)
  {
    // The limit is the largest count whose byte size, at 16 bytes per element, still fits in a
    // ulong. For example, 2^60 - 1 elements times 16 is 2^64 - 16. Any larger count would wrap the
    // multiplication below into a small, wrong size, so ThrowBadArrayNewLength is called first.
    if (_Count > 1152921504606846975UL)
      Module1.ThrowBadArrayNewLength();
    ulong byteCount = _Count * 16UL;
    void* block = null;
    // Blocks of 4096 bytes or more go through operator_new and smaller ones through new. Whoever frees a
    // block must pick the matching path by the same byte size. A zero count allocates nothing and
    // returns null.
    if (byteCount >= 4096UL)
      block = Module1.operator_new(byteCount);
    else if (byteCount > 0UL)
      block = Module1.@new(byteCount);
    return (NativeLayouts.MenuHandle*) block;
  }

  /// <summary>
  /// Returns the same limit that AllocateTypedBlock checks for this allocator type. A count up to
  /// this value passes that guard, and any higher count throws.
  /// </summary>
  internal static ulong MaxElementCount(NativeLayouts.ok* allocator) => 1152921504606846975;

  /// <summary>
  /// Hands the whole release of the ri layout to txe.
  /// </summary>
  internal static void ReleaseBlock(NativeLayouts.ri* self) => Module1.txe(self);

  /// <summary>
  /// Works like AllocateSizedBlock but types the block as ContextSource. For example, a count of 3
  /// gives 48 bytes, which is under 4096, so the block comes from new.
  /// </summary>
  internal static NativeLayouts.ContextSource* AllocateHandleBlock(NativeLayouts.ms* self, ulong _Count)
  {
    if (_Count > 1152921504606846975UL)
      Module1.ThrowBadArrayNewLength();
    ulong byteCount = _Count * 16UL;
    void* block = null;
    // Large blocks (4096 bytes and up) use operator_new, small ones use new, and a zero count yields null.
    // The release path has to use the same threshold.
    if (byteCount >= 4096UL)
      block = Module1.operator_new(byteCount);
    else if (byteCount > 0UL)
      block = Module1.@new(byteCount);
    return (NativeLayouts.ContextSource*) block;
  }

  internal static NativeLayouts.NativeBlock8Slot02* Passthrough(NativeLayouts.NativeBlock8Slot02* _Val) => _Val;

  /// <summary>
  /// Applies the allocators' overflow guard and size formula without allocating. For example, a
  /// count of 256 gives 4096 bytes, exactly where the allocators switch to operator_new.
  /// </summary>
  internal static ulong ComputeByteSize(ulong _Count)
  {
    if (_Count > 1152921504606846975UL)
      Module1.ThrowBadArrayNewLength();
    return _Count * 16UL;
  }

  /// <summary>
  /// Its overflow limit matches MaxElementCount, which takes the same ok allocator type.
  /// </summary>
  internal static NativeLayouts.mt* AllocateTypedBlock(NativeLayouts.ok* self, ulong _Count)
  {
    if (_Count > 1152921504606846975UL)
      Module1.ThrowBadArrayNewLength();
    ulong byteCount = _Count * 16UL;
    void* block = null;
    if (byteCount >= 4096UL)
      block = Module1.operator_new(byteCount);
    else if (byteCount > 0UL)
      block = Module1.@new(byteCount);
    return (NativeLayouts.mt*) block;
  }

  /// <summary>
  /// The same 16-byte element rule applies here. For example, a count of 300 gives 4800 bytes,
  /// which goes through operator_new.
  /// </summary>
  internal static NativeLayouts.hb* AllocateHandleBlockOf(NativeLayouts.ot* self, ulong _Count)
  {
    if (_Count > 1152921504606846975UL)
      Module1.ThrowBadArrayNewLength();
    ulong byteCount = _Count * 16UL;
    void* block = null;
    if (byteCount >= 4096UL)
      block = Module1.operator_new(byteCount);
    else if (byteCount > 0UL)
      block = Module1.@new(byteCount);
    return (NativeLayouts.hb*) block;
  }

  /// <summary>
  /// Only reinterprets the pointer. The rk view shares its address with the ri object.
  /// </summary>
  internal static NativeLayouts.rk* AsReferenceHandle(NativeLayouts.ri* self) => (NativeLayouts.rk*) self;

  internal static DesktopInterop.DObservable.Executor* PassExecutor(
    DesktopInterop.DObservable.Executor* _Ptr)
  {
    return _Ptr;
  }

  /// <summary>
  /// The object is released through txo. The deleter pointer is only taken to match the call shape.
  /// </summary>
  internal static void ReleaseExecutor(NativeLayouts.rk* deleter, DesktopInterop.DObservable.Executor* _Ptr)
  {
    Module1.txo(_Ptr);
  }

  /// <summary>
  /// Gives an rm object the same rk view as AsReferenceHandle gives an ri object, with no change of
  /// address.
  /// </summary>
  internal static NativeLayouts.rk* AsReferenceHandleFromRm(NativeLayouts.rm* self) => (NativeLayouts.rk*) self;

  /// <summary>
  /// Runs txo on the object first. Its 176 bytes are freed only when bit 0 of flags is set, so with
  /// flags 0 the storage stays with the caller. The returned pointer is self even after a free, so
  /// it must not be dereferenced when bit 0 was set.
  /// </summary>
  internal static void* DeleteExecutor(DesktopInterop.DObservable.Executor* self, uint flags)
  {
    Module1.txo(self);
    if (((uint) flags & 1U) != 0U)
      Module1.@delete((void*) self, 176UL);
    return (void*) self;
  }

  /// <summary>
  /// Reinterprets rn as ro so that both holder kinds reach txr through the same path as
  /// ReleaseHolderCore.
  /// </summary>
  internal static void ReleaseHolder(NativeLayouts.rn* self) => Module1.txr((NativeLayouts.ro*) self);

  internal static void ReleaseHolderCore(NativeLayouts.ro* self) => Module1.txr(self);

  /// <summary>
  /// Placement form: it constructs nothing and returns _Where unchanged. The tag parameter only
  /// chooses this overload, and size is ignored. The other PlaceNew overloads differ only in their
  /// tag type.
  /// </summary>
  internal static void* PlaceNew(
    ulong size,
    void* _Where,
    bi.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static void NoOp()
  {
  }

  /// <summary>
  /// Returns true for any property, including null, without reading it.
  /// </summary>
  internal static bool IsPropertyValid(DesktopInterop.DProperty* property) => true;

  /// <summary>
  /// Releases a kx by treating it as a DProperty and passing it to ttf.
  /// </summary>
  internal static void ReleaseProperty(DesktopInterop.kx* self) => Module1.ttf((DesktopInterop.DProperty*) self);

  internal static void ReleaseMouseTracker(Switch.MouseTracker* tracker)
  {
    // Releases the tracker through aetp by treating it as a DObject.
    Module1.aetp((DesktopInterop.DObject*) tracker);
  }

  internal static double ZeroValue(Switch.MouseTracker* tracker) => 0.0;

  internal static bool IsTrackingFalse(Switch.MouseTracker* tracker) => false;

  internal static bool IsTrackingTrue(Switch.MouseTracker* tracker) => true;

  /// <summary>
  /// Reads the first word of uw. HasMouseTracker tests the same word, so call it first when the
  /// slot may be empty.
  /// </summary>
  internal static Switch.MouseTracker* LoadMouseTracker(NativeLayouts.uw* self)
  {
    return *(Switch.MouseTracker**) self;
  }

  [System.Security.SecuritySafeCritical]
  internal static Switch.MouseResponder GetMouseResponder(vf* self)
  {
    // The slot's first word must hold a live handle value stored by AllocateMouseResponderHandle.
    // GCHandle.FromIntPtr throws InvalidOperationException on zero, which is what
    // FreeMouseResponderHandle leaves behind. A null target comes back as null, and a target of
    // another type throws InvalidCastException.
    return (Switch.MouseResponder) System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(void**) self)).Target;
  }

  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static vf* SetMouseResponder(vf* self, Switch.MouseResponder t)
  {
    // Changing Target updates the runtime's handle entry, so the handle value in the slot stays
    // the same and nothing needs to be written back.
    System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(void**) self));
    handle.Target = (object) t;
    return self;
  }

  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static void FreeMouseResponderHandle(vf* self)
  {
    // Frees the handle and then zeroes the slot, so the freed handle value is no longer read from
    // it.
    System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(void**) self)).Free();
    *(long*) self = 0L;
  }

  [System.Security.SecuritySafeCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static vf* AllocateMouseResponderHandle(vf* self)
  {
    *(void**) self = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc((object) null)).ToPointer();
    // Stores a new handle with a null target, so the slot is usable before any responder exists,
    // and SetMouseResponder fills it in later. Any handle value already in the slot is overwritten
    // without being freed.
    return self;
  }

  /// <summary>
  /// Reports true when the first word is non-zero, which is the same word LoadMouseTracker returns.
  /// </summary>
  internal static bool HasMouseTracker(NativeLayouts.uw* self) => (IntPtr) (*(void**) self) != IntPtr.Zero;

  internal static bool HasHandleValue(NativeLayouts.IteratorElement* self) => (IntPtr) (*(void**) self) != IntPtr.Zero;

  /// <summary>
  /// This method and the next two return false for every input.
  /// </summary>
  internal static bool IsFlagClearA(DesktopInterop.kx* self) => false;

  internal static bool IsFlagClearB(DesktopInterop.kx* self) => false;

  internal static bool IsFlagClearC(DesktopInterop.kx* self) => false;

  /// <summary>
  /// Returns the narrow character data by viewing the ElementRef as an ml and calling
  /// GetStringData.
  /// </summary>
  internal static sbyte* GetNarrowString(NativeLayouts.ElementRef* self) => Module1.GetStringData((NativeLayouts.ml*) self);

  /// <summary>
  /// Follows the same pattern as DeleteExecutor: ucg always runs, and the 16-byte storage is freed
  /// only when bit 0 of flags is set. The result is self in both cases.
  /// </summary>
  internal static void* DeleteVeHolder(NativeLayouts.ux* self, uint flags)
  {
    Module1.ucg((NativeLayouts.NativeBlock16Slot110*) self);
    if (((uint) flags & 1U) != 0U)
      Module1.@delete((void*) self, 16UL);
    return (void*) self;
  }

  internal static NativeLayouts.uw* PassMouseTracker(NativeLayouts.uw* _Arg) => _Arg;

  internal static NativeLayouts.IteratorElement* PassHandle(NativeLayouts.IteratorElement* _Arg) => _Arg;

  /// <summary>
  /// Returns 0 for any thickness value.
  /// </summary>
  internal static int ThicknessToZero(DesktopInterop.DThickness value) => 0;

  internal static bool ReturnFalse2() => false;

  internal static bool ReturnFalseX() => false;

  internal static bool ReturnFalseY() => false;

  /// <summary>
  /// Reads the first word of the block. ReleaseUxHolder passes the same block to ucg.
  /// </summary>
  internal static Switch.MouseTracker* LoadVeMouseTracker(NativeLayouts.NativeBlock16Slot110* self)
  {
    return *(Switch.MouseTracker**) self;
  }

  internal static void ReleaseUxHolder(NativeLayouts.ux* self) => Module1.ucg((NativeLayouts.NativeBlock16Slot110*) self);

  internal static void* PlaceNew(
    ulong size,
    void* _Where,
    ce.__clr_placement_new_t tag)
  {
    return _Where;
  }

  /// <summary>
  /// Uses the same GCHandle slot pattern as GetMouseResponder, with the target cast to Grid. A zero
  /// slot value makes FromIntPtr throw.
  /// </summary>
  [System.Security.SecuritySafeCritical]
  internal static System.Windows.Controls.Grid GetGrid(vx* self)
  {
    return (System.Windows.Controls.Grid) System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(void**) self)).Target;
  }

  internal static void* PlaceNew(
    ulong size,
    void* _Where,
    ak.__clr_placement_new_t tag)
  {
    return _Where;
  }

  /// <summary>
  /// Writes nativePathArg into the first pointer-sized field of the path. Whatever was stored there
  /// before is overwritten without being released.
  /// </summary>
  internal static void SetNativePath(Gdiplus.GraphicsPath* path, Gdiplus.GpPath* nativePathArg)
  {
    *(void**) path = nativePathArg;
  }

  /// <summary>
  /// Returns a pointer to the larger value. Ties return _Left: 2.0 against 2.0 gives _Left. If
  /// either value is NaN the comparison is false, which also gives _Left.
  /// </summary>
  internal static float* MaxFloatRef(float* _Left, float* _Right)
  {
    return (double) *_Left < (double) *_Right ? _Right : _Left;
  }

  internal static void NoOpRange(sbyte** _First, sbyte** _Last)
  {
  }

  internal static byte* GetByteIterator(NativeLayouts.wz* _It) => *(byte**) _It;

  internal static sbyte* GetSByteIterator(NativeLayouts.xb* _It) => *(sbyte**) _It;

  internal static byte* GetByteIteratorA(NativeLayouts.xa* _It) => *(byte**) _It;

  internal static Obratia.Dib.CPixelDataReference* GetPixelDataReference(
    Obratia.Dib.CMediaSample* sample)
  {
    // Passes the sample and a fixed constant to aeuh and treats the result as a pixel data
    // reference.
    return (Obratia.Dib.CPixelDataReference*) Module1.aeuh(sample, 1885960300U);
  }

  /// <summary>
  /// Returns a pointer to the smaller value, and ties return _Left. For example, _Left 1 and _Right
  /// 3 test 3 &lt; 1, which is false, so the result is _Left.
  /// </summary>
  internal static float* MinFloatRef(float* _Left, float* _Right)
  {
    return (double) *_Right < (double) *_Left ? _Right : _Left;
  }

  /// <summary>
  /// The minimum is checked before the maximum. With bounds 0 and 10, the value -3 returns 0, 12
  /// returns 10 and 5 returns 5. A NaN value fails both comparisons and is returned unchanged.
  /// </summary>
  internal static double ClampDouble(
    double* ti,
    double* tMin,
    double* tMax)
  {
    double minimum = *tMin;
    double value = *ti;
    if (minimum > value)
      return minimum;
    double maximum = *tMax;
    if (maximum < value)
      return maximum;
    return value;
  }

  internal static ushort* GetUShortPointer(NativeLayouts.xn* self) => *(ushort**) self;

  internal static void ReleaseUShortHolder(NativeLayouts.xn* self) => Module1.ugw(self);

  /// <summary>
  /// Passes the same address as both the zs and the zu view, so ugg gets one object through two
  /// views.
  /// </summary>
  internal static void ReleaseYaHolder(NativeLayouts.ya* self)
  {
    Module1.ugg((NativeLayouts.zs*) self, (NativeLayouts.zu*) self);
  }

  internal static Obratia.Dib.CPixelDataReference* GetPixelReference(TokenSlot* self)
  {
    return *(Obratia.Dib.CPixelDataReference**) self;
  }

  internal static Obratia.Dib.CPixelDataReference* GetPixelReferenceAlt(TokenSlot* self)
  {
    return *(Obratia.Dib.CPixelDataReference**) self;
  }

  /// <summary>
  /// A zero word means the slot is empty, and aeuj is skipped. The word itself is left as it was.
  /// </summary>
  internal static void ReleasePixelReference(TokenSlot* self)
  {
    ulong reference = (ulong) *(long*) self;
    if (reference == 0UL)
      return;
    Module1.aeuj(reference);
  }

  internal static Obratia.Dib.CVideoSample* GetVideoSample(VideoSampleSlot* self)
  {
    return *(Obratia.Dib.CVideoSample**) self;
  }

  /// <summary>
  /// Adds _Pos to the stored base pointer without any bounds check. For example, base p with _Pos 5
  /// gives p + 5.
  /// </summary>
  internal static byte* OffsetBytePointer(NativeLayouts.ByteBuffer* self, ulong _Pos) => *(byte**) self + (long) _Pos;

  /// <summary>
  /// Copies the buffer's first word, its data pointer, into the iterator result and returns result.
  /// </summary>
  internal static NativeLayouts.xa* CopyIteratorA(NativeLayouts.ByteBuffer* self, NativeLayouts.xa* result)
  {
    *(void**) result = *(void**) self;
    return result;
  }

  internal static NativeLayouts.wz* CopyIterator(NativeLayouts.ByteBuffer* self, NativeLayouts.wz* result)
  {
    *(void**) result = *(void**) self;
    return result;
  }

  internal static byte* GetBytePointer(NativeLayouts.ByteBuffer* self) => *(byte**) self;

  /// <summary>
  /// Both the store and the tidy-up are delegated: ugp sets the pointer, and ResetIterator calls
  /// TidyByteBuffer.
  /// </summary>
  internal static void SetBytePointer(NativeLayouts.ByteBuffer* self, byte* _Val) => Module1.ugp(self, _Val);

  internal static void ResetIterator(NativeLayouts.ByteBuffer* self) => Module1.TidyByteBuffer(self);

  /// <summary>
  /// Builds an sbyte iterator whose single word is the string data pointer from GetStringData.
  /// </summary>
  internal static NativeLayouts.xb* ConvertToSByteIterator(NativeLayouts.ElementRef* self, NativeLayouts.xb* result)
  {
    *(void**) result = Module1.GetStringData((NativeLayouts.ml*) self);
    return result;
  }

  /// <summary>
  /// Stores only the pointer. The container argument is not kept in the iterator.
  /// </summary>
  internal static NativeLayouts.wz* InitByteIterator(NativeLayouts.wz* self, byte* pointer, NativeLayouts._Container_base0* container)
  {
    *(void**) self = pointer;
    return self;
  }

  internal static sbyte* GetSBytePointer(sbyte** _It) => *_It;

  internal static void NoOpByteRange(NativeLayouts.wz* _First, NativeLayouts.wz* _Last)
  {
  }

  internal static void NoOpSByteRange(NativeLayouts.xb* _First, NativeLayouts.xb* _Last)
  {
  }

  internal static void NoOpByteRangeA(NativeLayouts.xa* _First, NativeLayouts.xa* _Last)
  {
  }

  internal static ushort* PassUShortPointer(ushort* _Ptr) => _Ptr;

  internal static NativeLayouts.aad* PassAadA(NativeLayouts.aad* _Val) => _Val;

  internal static NativeLayouts.aad* PassAadB(NativeLayouts.aad* _Val) => _Val;

  internal static byte* PassBytePointer(byte* _Ptr) => _Ptr;

  internal static void NoOpByteAllocRange(byte* _First, byte* _Last, NativeLayouts.AaeRef* _Al)
  {
  }

  internal static byte* PassByteArg(byte* _Arg) => _Arg;

  internal static NativeLayouts.AaeRef* PassAllocator(NativeLayouts.AaeRef* _Arg) => _Arg;

  /// <summary>
  /// Writes the new value and returns the old one. If *_Val was A and *_New_val was B, the slot now
  /// holds B and A is returned.
  /// </summary>
  internal static byte* SwapBytePointer(byte** _Val, void** _New_val)
  {
    byte* numPtr = *_Val;
    *(void**) _Val = *_New_val;
    return numPtr;
  }

  internal static sbyte* PassSBytePointer(sbyte* _Ptr) => _Ptr;

  internal static NativeLayouts.ml* PassMlHandle(NativeLayouts.ml* _Val) => _Val;

  internal static byte* GetByteValueA(NativeLayouts.xa* self) => *(byte**) self;

  /// <summary>
  /// Moves the stored pointer by _Off bytes, because it is stepped as an sbyte pointer. A negative
  /// _Off moves it backward.
  /// </summary>
  internal static unsafe NativeLayouts.xa* AdvanceByteIterator(NativeLayouts.xa* self, long _Off)
  {
    *(sbyte**) self += _Off;
    return self;
  }

  internal static NativeLayouts.xa* InitByteIteratorA(NativeLayouts.xa* self, byte* _Parg, NativeLayouts._Container_base0* _Pvector)
  {
    *(void**) self = _Parg;
    return self;
  }

  internal static byte* GetByteValue(NativeLayouts.wz* self) => *(byte**) self;

  internal static NativeLayouts.zu* PassZu(NativeLayouts.zu* self, NativeLayouts.zu* _Al) => self;

  internal static NativeLayouts.zs* AsZs(NativeLayouts.ya* self) => (NativeLayouts.zs*) self;

  internal static NativeLayouts.zu* AsZu(NativeLayouts.ya* self) => (NativeLayouts.zu*) self;

  internal static NativeLayouts.zu* AsZuAlt(NativeLayouts.ya* self) => (NativeLayouts.zu*) self;

  /// <summary>
  /// Releases the current reference through aeuj when it is non-zero, then stores o. The slot then
  /// owns o.
  /// </summary>
  internal static TokenSlot* AssignPixelReference(TokenSlot* self, Obratia.Dib.CPixelDataReference* o)
  {
    if (*(long*) self != 0L)
      Module1.aeuj((ulong) *(long*) self);
    *(void**) self = o;
    return self;
  }

  /// <summary>
  /// Transfers the reference and zeroes other, so a later ReleasePixelReference on other does
  /// nothing. The previous value in self is overwritten without aeuj, so self should be empty
  /// beforehand.
  /// </summary>
  internal static TokenSlot* MoveFromPixelReference(TokenSlot* self, TokenSlot* other)
  {
    *(long*) self = *(long*) other;
    *(void**) other = (void*) IntPtr.Zero;
    return self;
  }

  /// <summary>
  /// Drops the reference without calling aeuj, so it does not pass through aeuj here.
  /// </summary>
  internal static TokenSlot* ClearPixelReference(TokenSlot* self)
  {
    *(void**) self = (void*) IntPtr.Zero;
    return self;
  }

  /// <summary>
  /// Writes the data pointer plus _Offset into result. For example, base p with offset 3 stores p +
  /// 3.
  /// </summary>
  internal static NativeLayouts.wz* OffsetIterator(NativeLayouts.ByteBuffer* self, NativeLayouts.wz* result, ulong _Offset)
  {
    *(void**) result = *(byte**) self + (long) _Offset;
    return result;
  }

  internal static NativeLayouts.AaeRef* AsAllocator(NativeLayouts.ByteBuffer* self) => (NativeLayouts.AaeRef*) self;

  /// <summary>
  /// Reports long.MaxValue as the largest size for this buffer type.
  /// </summary>
  internal static ulong MaxSizeXm(NativeLayouts.ByteBuffer* self) => 9223372036854775807UL;

  internal static sbyte* GetSBytePointerB(NativeLayouts.xb* self) => *(sbyte**) self;

  internal static NativeLayouts.xb* InitSByteIterator(NativeLayouts.xb* self, sbyte* _Parg, NativeLayouts._Container_base0* _Pstring)
  {
    *(void**) self = _Parg;
    return self;
  }

  /// <summary>
  /// The allocator holds no state of its own to copy, so assignment just returns self.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal static NativeLayouts.AaeRef* AssignAllocator(NativeLayouts.AaeRef* self, NativeLayouts.AaeRef* other) => self;

  [System.Runtime.CompilerServices.SpecialName]
  internal static NativeLayouts.zu* AssignZu(NativeLayouts.zu* self, NativeLayouts.zu* other) => self;

  /// <summary>
  /// Reads the count through the pointer and allocates that many bytes through AllocateByteBlock.
  /// </summary>
  internal static byte* AllocateBytesFromCount(NativeLayouts.AaeRef* _Al, ulong* _Count)
  {
    return Module1.AllocateByteBlock(_Al, *(ulong*) _Count);
  }

  internal static byte** PassByteHandle(byte** _Arg) => _Arg;

  internal static byte* GetByteHandleValue(byte** _It) => *_It;

  /// <summary>
  /// Copies through ukl and returns the position just past the copied range. Copying 10 bytes to
  /// _Dest returns _Dest + 10.
  /// </summary>
  internal static byte* CopyBytesAlloc(byte* _First, byte* _Last, byte* _Dest, NativeLayouts.AaeRef* _Al)
  {
    Module1.ukl(_First, _Last, _Dest);
    return _Dest + (_Last - _First);
  }

  internal static byte* GetByteHandleValueB(byte** _It) => *_It;

  internal static byte* CopyBytesForward(byte* _First, byte* _Last, byte* _Dest)
  {
    return Module1.ukn(_First, _Last, _Dest);
  }

  /// <summary>
  /// Uses the same ukl call as CopyBytesAlloc, while CopyBytesForward uses ukn.
  /// </summary>
  internal static byte* CopyBytesBackward(byte* _First, byte* _Last, byte* _Dest)
  {
    return Module1.ukl(_First, _Last, _Dest);
  }

  internal static sbyte** PassSByteHandle(sbyte** _Arg) => _Arg;

  internal static sbyte* GetSByteHandleValue(sbyte** _It) => *_It;

  internal static byte** PassByteHandleB(byte** _Arg) => _Arg;

  internal static byte* GetByteHandleValueC(byte** _It) => *_It;

  internal static void NoOpUShortRange(ushort* _First, ushort* _Last, NativeLayouts.adu* _Al)
  {
  }

  /// <summary>
  /// Frees exactly 72 bytes, which is the size AllocateAdvBlock gives for a count of 1. Use it only
  /// for single-element blocks.
  /// </summary>
  internal static void DeallocateAdvBlock(NativeLayouts.zu* _Al, NativeLayouts.Block72Item01* _Ptr)
  {
    Module1.@delete((void*) _Ptr, 72UL);
  }

  internal static NativeLayouts.zu* PassZuArg(NativeLayouts.zu* _Arg) => _Arg;

  internal static byte* PassByteArgB(byte* _Arg) => _Arg;

  internal static NativeLayouts.AaeRef* PassAllocatorB(NativeLayouts.AaeRef* _Arg) => _Arg;

  internal static byte** PassByteHandleC(byte** _Arg) => _Arg;

  internal static NativeLayouts.zk* PassZk(NativeLayouts.zk* _Arg) => _Arg;

  internal static NativeLayouts.zs* PassZs(NativeLayouts.zs* _Val) => _Val;

  internal static sbyte* PassSByteArg(sbyte* _Ptr) => _Ptr;

  internal static NativeLayouts.adu* AsAdu(NativeLayouts.xn* self) => (NativeLayouts.adu*) self;

  internal static void NoOpXnRange(NativeLayouts.xn* self, ushort* first, ushort* last)
  {
  }

  internal static NativeLayouts.adu* PassAdu(NativeLayouts.adu* self) => self;

  internal static NativeLayouts.AaeRef* AsAllocatorFromAaf(NativeLayouts.aaf* self) => (NativeLayouts.AaeRef*) self;

  internal static void NoOpByteOffset(NativeLayouts.xa* self, long _Off)
  {
  }

  internal static ulong MaxAllocatorSize(NativeLayouts.AaeRef* allocator) => ulong.MaxValue;

  internal static NativeLayouts.zu* AsZuFromAfv(NativeLayouts.afv* self) => (NativeLayouts.zu*) self;

  internal static NativeLayouts.zu* AsZuFromAfvAlt(NativeLayouts.afv* self) => (NativeLayouts.zu*) self;

  internal static NativeLayouts.adx* AsAdx(NativeLayouts.ya* self) => (NativeLayouts.adx*) self;

  internal static NativeLayouts.adx* PassAdx(NativeLayouts.ya* self, NativeLayouts.adx* result) => result;

  internal static NativeLayouts.AaeRef* AsAllocatorFromXm(NativeLayouts.ByteBuffer* self) => (NativeLayouts.AaeRef*) self;

  internal static void NoOpXmRange(NativeLayouts.ByteBuffer* self, byte* first, byte* last)
  {
  }

  internal static NativeLayouts.AaeRef* PassAllocatorC(NativeLayouts.AaeRef* self) => self;

  /// <summary>
  /// memmove allows the source and destination to overlap. _Count is a byte count, and the
  /// destination _First1 is returned.
  /// </summary>
  internal static sbyte* MoveSBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
  {
    Module1.memmove((void*) _First1, (void*) _First2, _Count);
    return _First1;
  }

  internal static NativeLayouts.TextResult* PassMm(NativeLayouts.TextResult* _Arg) => _Arg;

  internal static byte* PassByteC(byte* _Ptr) => _Ptr;

  internal static byte* GetByteValueFromHandle(byte** _Val) => *_Val;

  internal static sbyte* GetSByteValueFromHandle(sbyte** _Val) => *_Val;

  internal static byte* GetByteValueFromHandleB(byte** _Val) => *_Val;

  /// <summary>
  /// Reads the count through the pointer and passes it to AllocateUShortBlock, which applies the
  /// overflow guard.
  /// </summary>
  internal static ushort* AllocateUShortsFromCount(NativeLayouts.adu* _Al, ulong* _Count)
  {
    return Module1.AllocateUShortBlock(_Al, *(ulong*) _Count);
  }

  internal static ushort* GetUShortValueFromHandle(ushort** _It) => *_It;

  internal static ushort* PassUShortC(ushort* _Ptr) => _Ptr;

  internal static ushort* GetUShortValueFromHandleB(ushort** _Val) => *_Val;

  /// <summary>
  /// Exchanges the pointer in the same way as SwapBytePointer and returns the previous block
  /// pointer.
  /// </summary>
  internal static NativeLayouts.Block72Item01* SwapAdvPointer(NativeLayouts.Block72Item01** _Val, NativeLayouts.Block72Item01** _New_val)
  {
    NativeLayouts.Block72Item01* previous = *_Val;
    *(void**) _Val = *(void**) _New_val;
    return previous;
  }

  internal static void NoOpAdvHandle(NativeLayouts.Block72Item01** _Obj)
  {
  }

  internal static NativeLayouts.adx* PassAdxArg(NativeLayouts.adx* _Arg) => _Arg;

  internal static NativeLayouts._One_then_variadic_args_t* PassVariadicArg(NativeLayouts._One_then_variadic_args_t* _Arg)
  {
    return _Arg;
  }

  internal static void AssignByte(byte* _Obj, byte* value) => *_Obj = *value;

  internal static void AssignByteWithAllocator(NativeLayouts.AaeRef* allocator, byte* _Ptr, byte* value) => *_Ptr = *value;

  internal static void NoOpAfy(NativeLayouts.afy* self)
  {
  }

  internal static void NoOpAfx(NativeLayouts.afx* self)
  {
  }

  internal static NativeLayouts.adu* AsAduFromZo(NativeLayouts.zo* self) => (NativeLayouts.adu*) self;

  internal static unsafe ulong MaxSizeXn(NativeLayouts.xn* self)
  {
    return 9223372036854775807UL;
  }

  internal static NativeLayouts.AaeRef* AsAllocatorFromAafAlt(NativeLayouts.aaf* self) => (NativeLayouts.AaeRef*) self;

  internal static NativeLayouts.adx* AsAdxFromAdw(NativeLayouts.adw* self) => (NativeLayouts.adx*) self;

  internal static void NoOpZsAdv(NativeLayouts.zs* self, NativeLayouts.Block72Item01* _Ptr)
  {
  }

  internal static NativeLayouts.zs* AsZsFromYa(NativeLayouts.ya* self) => (NativeLayouts.zs*) self;

  internal static byte* AllocateByteBlock(NativeLayouts.AaeRef* self, ulong _Count)
  {
    void* block = null;
    // Here _Count is already a byte count, one byte per element, so no overflow guard is needed.
    // The same 4096-byte threshold chooses operator_new over new, and zero gives null.
    if (_Count >= 4096UL)
      block = Module1.operator_new(_Count);
    else if (_Count > 0UL)
      block = Module1.@new(_Count);
    return (byte*) block;
  }

  internal static byte* PassByteD(byte* _Arg) => _Arg;

  internal static void AssignByteB(NativeLayouts.AaeRef* allocator, byte* _Ptr, byte* value) => *_Ptr = *value;

  internal static sbyte* PassSByteB(sbyte* _Arg) => _Arg;

  /// <summary>
  /// Copies the bits unchanged, so a value of -1 is stored as 255.
  /// </summary>
  internal static void AssignByteFromSByte(NativeLayouts.AaeRef* allocator, byte* _Ptr, sbyte* value) => *_Ptr = (byte) *value;

  internal static byte* PassByteE(byte* _Arg) => _Arg;

  internal static void AssignByteC(NativeLayouts.AaeRef* allocator, byte* _Ptr, byte* value) => *_Ptr = *value;

  internal static ushort* PassUShortD(ushort* _Arg) => _Arg;

  internal static NativeLayouts.ago* PassAgo(NativeLayouts.ago* _Val) => _Val;

  internal static NativeLayouts.Block72Item01* CreateAdvFromYa(NativeLayouts.ya* self, NativeLayouts.ago* _Val)
  {
    return Module1.CreateAdvFromYaAlt(self, _Val);
  }

  internal static byte* PassByteF(byte* _Val) => _Val;

  internal static void AssignAdvPointer(NativeLayouts.Block72Item01** _Obj, NativeLayouts.Block72Item01** value) => *_Obj = *value;

  internal static NativeLayouts.zs* PassZsB(NativeLayouts.zs* _Val) => _Val;

  internal static unsafe ulong MaxSizeAdu(NativeLayouts.adu* allocator)
  {
    return 9223372036854775807UL;
  }

  internal static NativeLayouts.adu* AsAduAlt(NativeLayouts.xn* self) => (NativeLayouts.adu*) self;

  /// <summary>
  /// The limit is 2^63 - 1 because each element takes 2 bytes. For example, 2048 elements make 4096
  /// bytes, which goes to operator_new, while 2047 elements make 4094 bytes, which goes to new.
  /// </summary>
  internal static ushort* AllocateUShortBlock(NativeLayouts.adu* self, ulong _Count)
  {
    if (_Count > 9223372036854775807UL)
      Module1.ThrowBadArrayNewLength();
    ulong byteCount = _Count * 2UL;
    void* block = null;
    // Blocks of 4096 bytes or more use operator_new and smaller ones use new. A zero count returns null.
    if (byteCount >= 4096UL)
      block = Module1.operator_new(byteCount);
    else if (byteCount > 0UL)
      block = Module1.@new(byteCount);
    return (ushort*) block;
  }

  internal static NativeLayouts.Block72Item01* AllocateAdvBlock(NativeLayouts.zu* self, ulong _Count)
  {
    // 256204778801521550 is the largest count whose size at 72 bytes per element fits in a ulong:
    // times 72 it gives 18446744073709551600. For example, 57 elements make 4104 bytes and go to
    // operator_new, while 56 make 4032 bytes and go to new.
    if (_Count > 256204778801521550UL)
      Module1.ThrowBadArrayNewLength();
    ulong byteCount = _Count * 72UL;
    void* block = null;
    if (byteCount >= 4096UL)
      block = Module1.operator_new(byteCount);
    else if (byteCount > 0UL)
      block = Module1.@new(byteCount);
    return (NativeLayouts.Block72Item01*) block;
  }

  internal static ushort** PassUShortHandle(ushort** _Arg) => _Arg;

  internal static ushort* PassUShortE(ushort* _Arg) => _Arg;

  internal static void AssignUShort(NativeLayouts.adu* allocator, ushort* _Ptr, ushort* value) => *_Ptr = *value;

  /// <summary>
  /// Passes ya as the zu allocator view, together with the block pointer in its first word, to uno.
  /// </summary>
  internal static unsafe NativeLayouts.Block72Item01* CreateAdvFromYaAlt(NativeLayouts.ya* self, NativeLayouts.ago* value)
  {
    return Module1.uno((NativeLayouts.zu*) self, *(NativeLayouts.Block72Item01**) self, value);
  }

  internal static NativeLayouts.Block72Item01** PassAdvHandle(NativeLayouts.Block72Item01** _Val) => _Val;

  internal static NativeLayouts.Block72Item01** PassAdvHandleB(NativeLayouts.Block72Item01** _Arg) => _Arg;

  /// <summary>
  /// Computes the byte size for 2-byte elements with the same guard as AllocateUShortBlock. For
  /// example, 10 elements give 20 bytes.
  /// </summary>
  internal static unsafe ulong ComputeUShortByteSize(ulong _Count)
  {
    if (_Count > 9223372036854775807UL)
      Module1.ThrowBadArrayNewLength();
    return _Count * 2UL;
  }

  internal static NativeLayouts.adu* AsAduFromZoAlt(NativeLayouts.zo* self) => (NativeLayouts.adu*) self;

  internal static NativeLayouts.ago* PassAgoB(NativeLayouts.ago* _Arg) => _Arg;

  internal static void AssignAdvHandle(NativeLayouts.Block72Item01** _Obj, NativeLayouts.Block72Item01** value) => *_Obj = *value;

  internal static NativeLayouts.Block72Item01** PassAdvHandleC(NativeLayouts.Block72Item01** _Arg) => _Arg;

  /// <summary>
  /// Stores the new value and returns the block pointer that was there before.
  /// </summary>
  internal static NativeLayouts.Block72Item01* SwapAdvHandle(NativeLayouts.Block72Item01** _Val, void** _New_val)
  {
    NativeLayouts.Block72Item01* adv = *_Val;
    *(void**) _Val = *_New_val;
    return adv;
  }

  internal static void* PlaceNew(
    ulong size,
    void* _Where,
    cf.__clr_placement_new_t tag)
  {
    return _Where;
  }

  /// <summary>
  /// Tests only whether the first word is non-zero. The nullValue argument is not compared.
  /// </summary>
  internal static bool HasHandleValueAt(NativeLayouts.IteratorElement* _Left, void* nullValue)
  {
    return (IntPtr) (*(void**) _Left) != IntPtr.Zero;
  }

  internal static void* PlaceNew(
    ulong size,
    void* _Where,
    au.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static void* PlaceNew(
    ulong size,
    void* _Where,
    ch.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static bool AlwaysFalse() => false;

  internal static void NoOpRefCount(NativeLayouts._Ref_count_base* self)
  {
  }

  /// <summary>
  /// Returns null for every requested type.
  /// </summary>
  internal static void* GetRefCountTarget(NativeLayouts._Ref_count_base* self, type_info* type) => (void*) IntPtr.Zero;

  internal static long GetCurrentTime64(long* _Time)
  {
    // The C runtime _time64 returns the current time in seconds since 1970 and also stores it in
    // *_Time when _Time is not null.
    return Module1._time64(_Time);
  }

  internal static int FormatTime64(sbyte* _Buffer, ulong _SizeInBytes, long* _Time)
  {
    // Returns zero on success and a non-zero error code otherwise. The buffer must be large enough
    // for the formatted text.
    return Module1._ctime64_s(_Buffer, _SizeInBytes, _Time);
  }

  internal static int GetObject(void* h, int c, void* pv)
  {
    // Forwards to the wide-character GDI GetObjectW, where c is the size of the pv buffer in
    // bytes.
    return Module1.GetObjectW(h, c, pv);
  }

  /// <summary>
  /// Only negative HRESULTs count as failures, so S_FALSE (1) returns normally, while a negative
  /// code such as 0x80004005 is passed to _com_issue_error.
  /// </summary>
  internal static void ThrowIfFailed(int hr)
  {
    if (hr >= 0)
      return;
    Module1._com_issue_error(hr);
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static _variant_t* AssignVariant(_variant_t* self, _variant_t* varSrc)
  {
    // VariantCopy frees any earlier content of self before copying, so the destination must already
    // hold a valid variant. Self-assignment is skipped. A failed copy is passed to _com_issue_error.
    if ((IntPtr) self == (IntPtr) varSrc)
      return self;
    int hr = Module1.VariantCopy((tagVARIANT*) self, (tagVARIANT*) varSrc);
    if (hr < 0)
      Module1._com_issue_error(hr);
    return self;
  }

  internal static bool ReadByteFromFile(sbyte* _Byte, _iobuf* _File)
  {
    // -1 is EOF. Other values from fgetc are 0 to 255 and are narrowed to sbyte, so 200 is stored
    // as -56.
    int character = Module1.fgetc(_File);
    if (character == -1)
      return false;
    *_Byte = (sbyte) character;
    return true;
  }

  internal static bool WriteByteToFile(sbyte _Byte, _iobuf* _File)
  {
    // fputc returns EOF (-1) on failure, so any other result counts as a successful write.
    return Module1.fputc(_Byte, _File) != -1;
  }

  internal static bool UngetByteFromFile(sbyte* _Byte, _iobuf* _File)
  {
    // The cast to byte keeps a stored -1 from reaching ungetc as EOF. -1 becomes 255 and is pushed
    // back as a real character.
    return Module1.ungetc((byte) *_Byte, _File) != -1;
  }

  internal static bool IsFilenameChar(sbyte c)
  {
    // Returns true only for characters that are not alphanumeric and are not '.', space or '-'.
    // For example, '/' gives true and 'a' gives false.
    return Module1.isalnum(c) == 0 && (int) c != 46 && (int) c != 32 && (int) c != 45;
  }

  /// <summary>
  /// Reads the first word of the iterator. The following accessors read the first word of their
  /// layouts in the same way.
  /// </summary>
  internal static NativeLayouts.apk* GetApkFromIterator(NativeLayouts.anl* _It) => *(NativeLayouts.apk**) _It;

  internal static DesktopInterop.DApplication* GetApplication(NativeLayouts.apl* self)
  {
    return *(DesktopInterop.DApplication**) self;
  }

  internal static sbyte* GetSBytePointerC(NativeLayouts.anm* _It) => *(sbyte**) _It;

  internal static sbyte* GetSBytePointerD(NativeLayouts.anm* _It) => *(sbyte**) _It;

  internal static DesktopInterop.DFile* GetFile(NativeLayouts.apk* self) => *(DesktopInterop.DFile**) self;

  internal static bool IsEqualString(NativeLayouts.ElementRef* _Left, sbyte* _Right)
  {
    // The comparison is done entirely by EqualsCString.
    return Module1.EqualsCString(_Left, _Right);
  }

  internal static SSupportDocumentsController.ColumnInfo* GetColumnInfo(NativeLayouts.apg* self)
  {
    return *(SSupportDocumentsController.ColumnInfo**) self;
  }

  /// <summary>
  /// Releases the column info holder through uyi.
  /// </summary>
  internal static void ReleaseColumnInfo(NativeLayouts.apg* self) => Module1.uyi(self);

  internal static NativeLayouts.aqe* PassAqe(NativeLayouts.aqe* self) => self;

  internal static NativeLayouts.apk* GetApkFromApf(NativeLayouts.apf* self) => *(NativeLayouts.apk**) self;

  internal static NativeLayouts.apk* GetApkFromApfAlt(NativeLayouts.apf* self) => *(NativeLayouts.apk**) self;

  /// <summary>
  /// Copies the first word of apf into the iterator result.
  /// </summary>
  internal static NativeLayouts.anl* CopyIteratorApf(NativeLayouts.apf* self, NativeLayouts.anl* result)
  {
    *(void**) result = *(void**) self;
    return result;
  }

  /// <summary>
  /// Storing the value is left to uwk, and ReleaseApf passes the holder to uyp.
  /// </summary>
  internal static void SetApkValue(NativeLayouts.apf* self, NativeLayouts.apk* _Val) => Module1.uwk(self, _Val);

  internal static void ReleaseApf(NativeLayouts.apf* self) => Module1.uyp(self);

  internal static NativeLayouts.ElementRef* GetFoFromHq(NativeLayouts.ArrayBase2* self) => *(NativeLayouts.ElementRef**) self;

  internal static bool IsLaFlagA(DesktopInterop.la* self) => false;

  internal static bool IsLaFlagB(DesktopInterop.la* self) => false;

  internal static bool IsLaFlagC(DesktopInterop.la* self) => false;

  /// <summary>
  /// Passes the value to uza and returns self so that calls can be chained.
  /// </summary>
  internal static DesktopInterop.LcValueSlot* SetLcValue(DesktopInterop.LcValueSlot* self, bool value)
  {
    Module1.uza(self, value);
    return self;
  }

  /// <summary>
  /// Gets the character pointer by viewing ha as mk and calling uzd.
  /// </summary>
  internal static char* GetCharPointer(NativeLayouts.ha* self) => Module1.uzd((NativeLayouts.mk*) self);

  /// <summary>
  /// Takes the string pointer from ajwg rather than GetStringData, unlike ConvertToSByteIterator.
  /// </summary>
  internal static NativeLayouts.anm* ConvertToSBytePointerIterator(NativeLayouts.ElementRef* self, NativeLayouts.anm* result)
  {
    *(void**) result = Module1.ajwg((NativeLayouts.ml*) self);
    return result;
  }

  internal static NativeLayouts.ElementRef* AssignString(NativeLayouts.ElementRef* self, NativeLayouts.ElementRef* _Right)
  {
    // Self-assignment is skipped, because TidyString runs before CopyString copies from _Right, and with self
    // and _Right the same, the source would be altered before it is read.
    if ((IntPtr) self != (IntPtr) _Right)
    {
      Module1.TidyString(self);
      Module1.CopyString(self, _Right);
    }
    return self;
  }

  /// <summary>
  /// Stores only the pointer in the iterator. The container argument is not kept.
  /// </summary>
  internal static NativeLayouts.apj* InitApjIterator(NativeLayouts.apj* self, NativeLayouts.apk* pointer, NativeLayouts._Container_base0* container)
  {
    *(void**) self = pointer;
    return self;
  }

  internal static void NoOpMg(NativeLayouts.mg* self)
  {
  }
}
