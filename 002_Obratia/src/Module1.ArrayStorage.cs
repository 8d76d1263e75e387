/*
 * Provides low-level helpers over native-layout memory: pointer casts and identity pass-throughs
 * between NativeLayouts types, 8-byte pointer exchange, null-guarded release of held buffers,
 * capacity-checked reserve, and allocators that turn an element count into a byte-sized block.
 * Each allocator checks the count against the same ceiling that its MaxCount or MaxSize method
 * reports, then multiplies by a fixed element size of 16 or 32 bytes, so a ceiling and its
 * multiplier must change together. The Release helpers read the first word of a holder and pass a
 * non-zero value to a per-type tidy routine. The rest is small policy: clamping exposure stops,
 * gamut and driver-version tests, a genuine-Windows query and a reader-format code mapping.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Only the pointer reaches OperatorDelete; the size argument p1 is dropped, so a sized delete
    /// and an unsized delete end in the same release call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static void delete(
        void* p0,
        ulong p1
    ) => Obratia.Dib.NativeMethods.OperatorDelete(p0);
    
    /// <summary>
    /// Forwards to DesktopQueryGenuineWindows10; the U1 attribute makes the bool cross to native
    /// code as a single byte.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool QueryGenuineWindows10() => DesktopQueryGenuineWindows10();
    
    /// <summary>
    /// Returns its argument unchanged, with no copy and no null check, so a null input comes back
    /// null.
    /// </summary>
    internal static NativeLayouts.bdp* IdentityPointerBdp(NativeLayouts.bdp* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Swaps the 64-bit word at _Val with the word at _New_val and returns the previous contents.
    /// Both sides are accessed through long*, so the slot is handled as a raw 8-byte value whatever
    /// its declared pointer type. This is a plain read followed by a write, not an interlocked
    /// exchange. Example: the slot holds A and the new value is B; afterwards the slot holds B and
    /// the result is A.
    /// </summary>
    internal static NativeLayouts.azv* ExchangePointerAzv(NativeLayouts.azv** _Val, void** _New_val)
    {
        // The old word has to be captured before the store below overwrites it; with these two
        // steps swapped, the method would return the new pointer instead of the previous one.
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return ((NativeLayouts.azv*)(previous));
    }
    
    internal static NativeLayouts.bdr* IdentityPointerBdr(NativeLayouts.bdr* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Performs the same 64-bit exchange as ExchangePointerAzv on a bac slot: it stores the new
    /// pointer and hands back the one it replaced.
    /// </summary>
    internal static NativeLayouts.bac* ExchangePointerBac(NativeLayouts.bac** _Val, void** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return ((NativeLayouts.bac*)(previous));
    }
    
    internal static NativeLayouts.bdv* IdentityPointerBdv(NativeLayouts.bdv* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Performs the same read-then-store exchange for a bad slot, returning the previous pointer.
    /// </summary>
    internal static NativeLayouts.bad* ExchangePointerBad(NativeLayouts.bad** _Val, void** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return ((NativeLayouts.bad*)(previous));
    }
    
    internal static NativeLayouts.bdy* IdentityPointerBdy(NativeLayouts.bdy* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Performs the same exchange pattern for a bae slot.
    /// </summary>
    internal static NativeLayouts.bae* ExchangePointerBae(NativeLayouts.bae** _Val, void** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return ((NativeLayouts.bae*)(previous));
    }
    
    internal static NativeLayouts.beb* IdentityPointerBeb(NativeLayouts.beb* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Performs the same exchange pattern for a baf slot.
    /// </summary>
    internal static NativeLayouts.baf* ExchangePointerBaf(NativeLayouts.baf** _Val, void** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return ((NativeLayouts.baf*)(previous));
    }
    
    internal static NativeLayouts.bed* IdentityPointerBed(NativeLayouts.bed* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Performs the same exchange pattern for a bab slot.
    /// </summary>
    internal static NativeLayouts.bab* ExchangePointerBab(NativeLayouts.bab** _Val, void** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return ((NativeLayouts.bab*)(previous));
    }
    
    /// <summary>
    /// Treats the first 8 bytes of the holder as the pointer it owns. A zero word means nothing is
    /// held, so TidyByteBuffer is skipped; any other value is passed on as a ulong address.
    /// </summary>
    internal static void ReleaseBfdStorage(NativeLayouts.bfd* holder)
    {
        // Reading through long* takes the first word whatever fields bfd declares; the cast to
        // ulong keeps the same 64 bits, so a negative long becomes a large address rather than
        // being rejected.
        ulong pointer = ((ulong)(*(long*)holder));
        if ((pointer != 0U))
        {
            TidyByteBuffer(pointer);
        }
    }
    
    /// <summary>
    /// Reinterprets the bfe address as TagRectAllocator without touching memory; the address stays
    /// the same and only the static type changes.
    /// </summary>
    internal static NativeLayouts.TagRectAllocator* CastBfeToAzs(NativeLayouts.bfe* source)
    {
        return ((NativeLayouts.TagRectAllocator*)(source));
    }
    
    /// <summary>
    /// Gives the same address and type as CastBfeToAzs.
    /// </summary>
    internal static NativeLayouts.TagRectAllocator* AsAzsFromBfe(NativeLayouts.bfe* source)
    {
        return ((NativeLayouts.TagRectAllocator*)(source));
    }
    
    /// <summary>
    /// Reinterprets an azt address as RectPointerAllocator, the allocator type that
    /// AllocateDRectArray accepts.
    /// </summary>
    internal static NativeLayouts.RectPointerAllocator* CastAztToAzu(NativeLayouts.azt* source)
    {
        return ((NativeLayouts.RectPointerAllocator*)(source));
    }
    
    /// <summary>
    /// Follows the same null-guarded pattern as ReleaseBfdStorage, passing a non-zero first word to
    /// wgy.
    /// </summary>
    internal static void ReleaseBfgStorage(NativeLayouts.bfg* holder)
    {
        ulong pointer = ((ulong)(*(long*)holder));
        if ((pointer != 0U))
        {
            wgy(pointer);
        }
    }
    
    /// <summary>
    /// Reinterprets an AzuCastSource as RectPointerAllocator. Its allocation path,
    /// AllocateRawDRect, works in 32-byte elements, which matches MaxSizeAyq's ceiling of 2^59 − 1.
    /// </summary>
    internal static NativeLayouts.RectPointerAllocator* AsAzuFromAyq(NativeLayouts.AzuCastSource* source)
    {
        return ((NativeLayouts.RectPointerAllocator*)(source));
    }
    
    /// <summary>
    /// A capacity above MaxSizeAyq goes to wqi first; wqj is reached only after that check.
    /// Example: 576460752303423487 goes straight to wqj, while 576460752303423488 goes to wqi.
    /// </summary>
    internal static void ReserveAyqChecked(NativeLayouts.AzuCastSource* vector, ulong _Newcapacity)
    {
        if ((_Newcapacity > MaxSizeAyq(vector)))
        {
            wqi();
        }
        wqj(vector, _Newcapacity);
    }
    
    /// <summary>
    /// Returns value and never reads _Al, so the allocator argument has no effect on the result;
    /// the other *WithAllocator methods follow the same rule.
    /// </summary>
    internal static NativeLayouts.bdp* IdentityBdpWithAllocator(NativeLayouts.bdp* value, NativeLayouts.bdp* _Al)
    {
        return value;
    }
    
    internal static NativeLayouts.BdjHandle* IdentityBdjWithAllocator(NativeLayouts.BdjHandle* value, NativeLayouts.BdjHandle* _Al)
    {
        return value;
    }
    
    internal static NativeLayouts.BdmHandle* IdentityBdmWithAllocator(NativeLayouts.BdmHandle* value, NativeLayouts.BdmHandle* _Al)
    {
        return value;
    }
    
    internal static NativeLayouts.BdgHandle* IdentityBdgWithAllocator(NativeLayouts.BdgHandle* value, NativeLayouts.BdgHandle* _Al)
    {
        return value;
    }
    
    /// <summary>
    /// Reinterprets a ByteVectorSlotZ address as BdgHandle, the type that AllocateAzzArray and
    /// AllocateAzzNodes take as their allocator argument.
    /// </summary>
    internal static NativeLayouts.BdgHandle* CastAyzToBdg(NativeLayouts.ByteVectorSlotZ* source)
    {
        return ((NativeLayouts.BdgHandle*)(source));
    }
    
    internal static NativeLayouts.BdgHandle* AsBdgFromAyz(NativeLayouts.ByteVectorSlotZ* source)
    {
        return ((NativeLayouts.BdgHandle*)(source));
    }
    
    /// <summary>
    /// Produces the BdjHandle type that AllocateAzwArray takes, from a ByteVectorSlotV address.
    /// </summary>
    internal static NativeLayouts.BdjHandle* CastAyvToBdj(NativeLayouts.ByteVectorSlotV* source)
    {
        return ((NativeLayouts.BdjHandle*)(source));
    }
    
    internal static NativeLayouts.BdjHandle* AsBdjFromAyv(NativeLayouts.ByteVectorSlotV* source)
    {
        return ((NativeLayouts.BdjHandle*)(source));
    }
    
    /// <summary>
    /// Produces the BdmHandle type that AllocateAzxArray takes, from a ByteVectorSlotX address.
    /// </summary>
    internal static NativeLayouts.BdmHandle* CastAyxToBdm(NativeLayouts.ByteVectorSlotX* source)
    {
        return ((NativeLayouts.BdmHandle*)(source));
    }
    
    internal static NativeLayouts.BdmHandle* AsBdmFromAyx(NativeLayouts.ByteVectorSlotX* source)
    {
        return ((NativeLayouts.BdmHandle*)(source));
    }
    
    internal static NativeLayouts.bed* IdentityBedWithAllocator(NativeLayouts.bed* value, NativeLayouts.bed* _Al)
    {
        return value;
    }
    
    internal static NativeLayouts.bdr* IdentityBdrWithAllocator(NativeLayouts.bdr* value, NativeLayouts.bdr* _Al)
    {
        return value;
    }
    
    /// <summary>
    /// Produces the bdp type that AllocateAzvArray takes, from a ByteVectorSlotT address.
    /// </summary>
    internal static NativeLayouts.bdp* CastAytToBdp(NativeLayouts.ByteVectorSlotT* source)
    {
        return ((NativeLayouts.bdp*)(source));
    }
    
    internal static NativeLayouts.bdp* AsBdpFromAyt(NativeLayouts.ByteVectorSlotT* source)
    {
        return ((NativeLayouts.bdp*)(source));
    }
    
    internal static NativeLayouts.bdv* IdentityBdvWithAllocator(NativeLayouts.bdv* value, NativeLayouts.bdv* _Al)
    {
        return value;
    }
    
    /// <summary>
    /// Produces the bdr type that AllocateBacArray takes, from an AzdVector address.
    /// </summary>
    internal static NativeLayouts.bdr* CastAzdToBdr(NativeLayouts.AzdVector* source)
    {
        return ((NativeLayouts.bdr*)(source));
    }
    
    internal static NativeLayouts.bdr* AsBdrFromAzd(NativeLayouts.AzdVector* source)
    {
        return ((NativeLayouts.bdr*)(source));
    }
    
    internal static NativeLayouts.bdy* IdentityBdyWithAllocator(NativeLayouts.bdy* value, NativeLayouts.bdy* _Al)
    {
        return value;
    }
    
    /// <summary>
    /// Produces the bdv type that AllocateBadArray takes, from an AzfVector address.
    /// </summary>
    internal static NativeLayouts.bdv* CastAzfToBdv(NativeLayouts.AzfVector* source)
    {
        return ((NativeLayouts.bdv*)(source));
    }
    
    internal static NativeLayouts.bdv* AsBdvFromAzf(NativeLayouts.AzfVector* source)
    {
        return ((NativeLayouts.bdv*)(source));
    }
    
    /// <summary>
    /// Produces the bdy type that AllocateBaeArray takes, from an AzhVector address.
    /// </summary>
    internal static NativeLayouts.bdy* CastAzhToBdy(NativeLayouts.AzhVector* source)
    {
        return ((NativeLayouts.bdy*)(source));
    }
    
    internal static NativeLayouts.bdy* AsBdyFromAzh(NativeLayouts.AzhVector* source)
    {
        return ((NativeLayouts.bdy*)(source));
    }
    
    internal static NativeLayouts.beb* IdentityBebWithAllocator(NativeLayouts.beb* value, NativeLayouts.beb* _Al)
    {
        return value;
    }
    
    /// <summary>
    /// Produces the beb type that AllocateBafArray takes, from an AznVector address.
    /// </summary>
    internal static NativeLayouts.beb* CastAznToBeb(NativeLayouts.AznVector* source)
    {
        return ((NativeLayouts.beb*)(source));
    }
    
    internal static NativeLayouts.beb* AsBebFromAzn(NativeLayouts.AznVector* source)
    {
        return ((NativeLayouts.beb*)(source));
    }
    
    /// <summary>
    /// Produces the bed type that AllocateBabArray takes, from an AzbVector address.
    /// </summary>
    internal static NativeLayouts.bed* CastAzbToBed(NativeLayouts.AzbVector* source)
    {
        return ((NativeLayouts.bed*)(source));
    }
    
    internal static NativeLayouts.bed* AsBedFromAzb(NativeLayouts.AzbVector* source)
    {
        return ((NativeLayouts.bed*)(source));
    }
    
    /// <summary>
    /// Applies the same guard as ReserveAyqChecked, but against MaxSizeXm: an over-limit capacity
    /// goes to uhm before wsd performs the reserve.
    /// </summary>
    internal static void ReserveXmChecked(NativeLayouts.ByteBuffer* buffer, ulong _Newcapacity)
    {
        if ((_Newcapacity > MaxSizeXm(buffer)))
        {
            uhm();
        }
        wsd(buffer, _Newcapacity);
    }
    
    /// <summary>
    /// Uses the null-guarded release pattern: only a non-zero first word is passed to uzh.
    /// </summary>
    internal static void ReleaseBgbStorage(NativeLayouts.bgb* holder)
    {
        ulong pointer = ((ulong)(*(long*)holder));
        if ((pointer != 0U))
        {
            uzh(pointer);
        }
    }
    
    /// <summary>
    /// Returns target without reading other. No field is copied between the two objects, so
    /// target's contents are exactly what they were before the call. SpecialName only marks the
    /// method's name for tools and compilers.
    /// </summary>
    [SpecialName()]
    internal static NativeLayouts.BdgHandle* AssignBdg(NativeLayouts.BdgHandle* target, NativeLayouts.BdgHandle* other)
    {
        return target;
    }
    
    /// <summary>
    /// Returns target as given, like AssignBdg, and copies nothing from other.
    /// </summary>
    [SpecialName()]
    internal static NativeLayouts.BdjHandle* AssignBdj(NativeLayouts.BdjHandle* target, NativeLayouts.BdjHandle* other)
    {
        return target;
    }
    
    /// <summary>
    /// Returns target unchanged; other is never read.
    /// </summary>
    [SpecialName()]
    internal static NativeLayouts.BdmHandle* AssignBdm(NativeLayouts.BdmHandle* target, NativeLayouts.BdmHandle* other)
    {
        return target;
    }
    
    /// <summary>
    /// Returns target unchanged; other is never read.
    /// </summary>
    [SpecialName()]
    internal static NativeLayouts.bdp* AssignBdp(NativeLayouts.bdp* target, NativeLayouts.bdp* other)
    {
        return target;
    }
    
    /// <summary>
    /// Returns target unchanged; other is never read.
    /// </summary>
    [SpecialName()]
    internal static NativeLayouts.bdr* AssignBdr(NativeLayouts.bdr* target, NativeLayouts.bdr* other)
    {
        return target;
    }
    
    /// <summary>
    /// Returns target unchanged; other is never read.
    /// </summary>
    [SpecialName()]
    internal static NativeLayouts.bdv* AssignBdv(NativeLayouts.bdv* target, NativeLayouts.bdv* other)
    {
        return target;
    }
    
    /// <summary>
    /// Returns target unchanged; other is never read.
    /// </summary>
    [SpecialName()]
    internal static NativeLayouts.bdy* AssignBdy(NativeLayouts.bdy* target, NativeLayouts.bdy* other)
    {
        return target;
    }
    
    /// <summary>
    /// Returns target unchanged; other is never read.
    /// </summary>
    [SpecialName()]
    internal static NativeLayouts.beb* AssignBeb(NativeLayouts.beb* target, NativeLayouts.beb* other)
    {
        return target;
    }
    
    /// <summary>
    /// Returns target unchanged; other is never read.
    /// </summary>
    [SpecialName()]
    internal static NativeLayouts.bed* AssignBed(NativeLayouts.bed* target, NativeLayouts.bed* other)
    {
        return target;
    }
    
    /// <summary>
    /// Returns the tagRECT pointer as given, with no null check.
    /// </summary>
    internal static tagRECT* IdentityRectPointer(tagRECT* _Ptr)
    {
        return _Ptr;
    }
    
    internal static DesktopInterop.DRect** IdentityDRectPointerPointer(DesktopInterop.DRect** _Arg)
    {
        return _Arg;
    }
    
    internal static DesktopInterop.DRect* IdentityDRectPointer(DesktopInterop.DRect* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.AzzPointer** IdentityAzzPointerPointer(NativeLayouts.AzzPointer** _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Dereferences the slot once and returns the AzzPointer stored there, so _It must point at
    /// readable memory.
    /// </summary>
    internal static NativeLayouts.AzzPointer* LoadAzzPointer(NativeLayouts.AzzPointer** _It)
    {
        return ((NativeLayouts.AzzPointer*)(*_It));
    }
    
    internal static NativeLayouts.BdgHandle* IdentityBdg(NativeLayouts.BdgHandle* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.AzzPointer** IdentityAzzPointerPointerB(NativeLayouts.AzzPointer** _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.AzzPointer** IdentityAzzPointerPointerC(NativeLayouts.AzzPointer** _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.AzwPointer** IdentityAzwPointerPointer(NativeLayouts.AzwPointer** _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Dereferences the slot once to return the stored AzwPointer.
    /// </summary>
    internal static NativeLayouts.AzwPointer* LoadAzwPointer(NativeLayouts.AzwPointer** _It)
    {
        return ((NativeLayouts.AzwPointer*)(*_It));
    }
    
    internal static NativeLayouts.BdjHandle* IdentityBdj(NativeLayouts.BdjHandle* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.AzwPointer** IdentityAzwPointerPointerB(NativeLayouts.AzwPointer** _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.AzwPointer** IdentityAzwPointerPointerC(NativeLayouts.AzwPointer** _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.AzxPointer** IdentityAzxPointerPointer(NativeLayouts.AzxPointer** _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Dereferences the slot once to return the stored AzxPointer.
    /// </summary>
    internal static NativeLayouts.AzxPointer* LoadAzxPointer(NativeLayouts.AzxPointer** _It)
    {
        return ((NativeLayouts.AzxPointer*)(*_It));
    }
    
    internal static NativeLayouts.BdmHandle* IdentityBdm(NativeLayouts.BdmHandle* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.AzxPointer** IdentityAzxPointerPointerB(NativeLayouts.AzxPointer** _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.AzxPointer** IdentityAzxPointerPointerC(NativeLayouts.AzxPointer** _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.azv** IdentityAzvPointerPointer(NativeLayouts.azv** _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Dereferences the slot once to return the stored azv pointer.
    /// </summary>
    internal static NativeLayouts.azv* LoadAzvPointer(NativeLayouts.azv** _It)
    {
        return ((NativeLayouts.azv*)(*_It));
    }
    
    internal static NativeLayouts.bdp* IdentityBdp(NativeLayouts.bdp* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.azv** IdentityAzvPointerPointerB(NativeLayouts.azv** _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.azv** IdentityAzvPointerPointerC(NativeLayouts.azv** _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.bac* IdentityBacPointer(NativeLayouts.bac* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.bac** IdentityBacPointerPointer(NativeLayouts.bac** _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Dereferences the slot once to return the stored bac pointer.
    /// </summary>
    internal static NativeLayouts.bac* LoadBacPointer(NativeLayouts.bac** _It)
    {
        return ((NativeLayouts.bac*)(*_It));
    }
    
    internal static NativeLayouts.bdr* IdentityBdr(NativeLayouts.bdr* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.bac** IdentityBacPointerPointerB(NativeLayouts.bac** _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.bac** IdentityBacPointerPointerC(NativeLayouts.bac** _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.bad** IdentityBadPointerPointer(NativeLayouts.bad** _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Dereferences the slot once to return the stored bad pointer.
    /// </summary>
    internal static NativeLayouts.bad* LoadBadPointer(NativeLayouts.bad** _It)
    {
        return ((NativeLayouts.bad*)(*_It));
    }
    
    internal static NativeLayouts.bdv* IdentityBdv(NativeLayouts.bdv* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.bad** IdentityBadPointerPointerB(NativeLayouts.bad** _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.bad** IdentityBadPointerPointerC(NativeLayouts.bad** _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.bae** IdentityBaePointerPointer(NativeLayouts.bae** _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Dereferences the slot once to return the stored bae pointer.
    /// </summary>
    internal static NativeLayouts.bae* LoadBaePointer(NativeLayouts.bae** _It)
    {
        return ((NativeLayouts.bae*)(*_It));
    }
    
    internal static NativeLayouts.bdy* IdentityBdy(NativeLayouts.bdy* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.bae** IdentityBaePointerPointerB(NativeLayouts.bae** _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.bae** IdentityBaePointerPointerC(NativeLayouts.bae** _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.baf** IdentityBafPointerPointer(NativeLayouts.baf** _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Dereferences the slot once to return the stored baf pointer.
    /// </summary>
    internal static NativeLayouts.baf* LoadBafPointer(NativeLayouts.baf** _It)
    {
        return ((NativeLayouts.baf*)(*_It));
    }
    
    internal static NativeLayouts.beb* IdentityBeb(NativeLayouts.beb* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.baf** IdentityBafPointerPointerB(NativeLayouts.baf** _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.baf** IdentityBafPointerPointerC(NativeLayouts.baf** _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.bab* IdentityBabPointer(NativeLayouts.bab* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.bab** IdentityBabPointerPointer(NativeLayouts.bab** _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.bab* LoadBabPointer(NativeLayouts.bab** _It)
    {
        // Dereferences the slot once to return the stored bab pointer.
        return ((NativeLayouts.bab*)(*_It));
    }
    
    internal static NativeLayouts.bed* IdentityBed(NativeLayouts.bed* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.bab** IdentityBabPointerPointerB(NativeLayouts.bab** _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.bab** IdentityBabPointerPointerC(NativeLayouts.bab** _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Ignores its argument, so a call has no effect.
    /// </summary>
    internal static void NoOpBgl(NativeLayouts.bgl* value)
    {
    }
    
    internal static void NoOpBgk(NativeLayouts.bgk* value)
    {
    }
    
    internal static NativeLayouts.RectPointerAllocator* AsAzuFromAzt(NativeLayouts.azt* source)
    {
        return ((NativeLayouts.RectPointerAllocator*)(source));
    }
    
    /// <summary>
    /// 2^60 − 1 is the largest count whose size at 16 bytes per element still fits in a ulong:
    /// 1152921504606846975 × 16 = 18446744073709551600, which is just below 2^64.
    /// </summary>
    internal static ulong MaxSizeAxu(NativeLayouts.TagRectVector* vector)
    {
        return 1152921504606846975UL;
    }
    
    /// <summary>
    /// 2^59 − 1 is the matching ceiling for 32-byte elements: 576460752303423487 × 32 =
    /// 18446744073709551584, which is still below 2^64.
    /// </summary>
    internal static ulong MaxSizeAyq(NativeLayouts.AzuCastSource* vector)
    {
        return 576460752303423487UL;
    }
    
    internal static NativeLayouts.bdp* CastBdqToBdp(NativeLayouts.bdq* source)
    {
        return ((NativeLayouts.bdp*)(source));
    }
    
    internal static NativeLayouts.bdp* AsBdpFromBdq(NativeLayouts.bdq* source)
    {
        return ((NativeLayouts.bdp*)(source));
    }
    
    /// <summary>
    /// Passes a non-zero first word to TidyByteVectorSlotT and does nothing when the word is zero.
    /// </summary>
    internal static void ReleaseBgxStorage(NativeLayouts.bgx* holder)
    {
        ulong pointer = ((ulong)(*(long*)holder));
        if ((pointer != 0U))
        {
            TidyByteVectorSlotT(pointer);
        }
    }
    
    internal static NativeLayouts.BdjHandle* CastBdkToBdj(NativeLayouts.bdk* source)
    {
        return ((NativeLayouts.BdjHandle*)(source));
    }
    
    internal static NativeLayouts.BdjHandle* AsBdjFromBdk(NativeLayouts.bdk* source)
    {
        return ((NativeLayouts.BdjHandle*)(source));
    }
    
    /// <summary>
    /// Uses the same pattern, forwarding a non-zero first word to TidyByteVectorSlotV.
    /// </summary>
    internal static void ReleaseBgyStorage(NativeLayouts.bgy* holder)
    {
        ulong pointer = ((ulong)(*(long*)holder));
        if ((pointer != 0U))
        {
            TidyByteVectorSlotV(pointer);
        }
    }
    
    internal static NativeLayouts.BdmHandle* CastBdnToBdm(NativeLayouts.bdn* source)
    {
        return ((NativeLayouts.BdmHandle*)(source));
    }
    
    internal static NativeLayouts.BdmHandle* AsBdmFromBdn(NativeLayouts.bdn* source)
    {
        return ((NativeLayouts.BdmHandle*)(source));
    }
    
    /// <summary>
    /// Uses the same pattern, forwarding a non-zero first word to TidyByteVectorSlotX.
    /// </summary>
    internal static void ReleaseBgzStorage(NativeLayouts.bgz* holder)
    {
        ulong pointer = ((ulong)(*(long*)holder));
        if ((pointer != 0U))
        {
            TidyByteVectorSlotX(pointer);
        }
    }
    
    internal static NativeLayouts.BdgHandle* CastBdhToBdg(NativeLayouts.bdh* source)
    {
        return ((NativeLayouts.BdgHandle*)(source));
    }
    
    internal static NativeLayouts.BdgHandle* AsBdgFromBdh(NativeLayouts.bdh* source)
    {
        return ((NativeLayouts.BdgHandle*)(source));
    }
    
    /// <summary>
    /// Uses the same pattern, forwarding a non-zero first word to TidyByteVectorSlotZ.
    /// </summary>
    internal static void ReleaseBhaStorage(NativeLayouts.bha* holder)
    {
        ulong pointer = ((ulong)(*(long*)holder));
        if ((pointer != 0U))
        {
            TidyByteVectorSlotZ(pointer);
        }
    }
    
    /// <summary>
    /// The ceiling comes from MaxCountAyz (2^60 − 1). An over-limit capacity is handed to wuo
    /// before wup performs the reserve.
    /// </summary>
    internal static void ReserveAyzChecked(NativeLayouts.ByteVectorSlotZ* vector, ulong _Newcapacity)
    {
        if ((_Newcapacity > MaxCountAyz(vector)))
        {
            wuo();
        }
        wup(vector, _Newcapacity);
    }
    
    /// <summary>
    /// Applies the same guard with MaxCountAyv, wus for an over-limit capacity and wut for the
    /// reserve.
    /// </summary>
    internal static void ReserveAyvChecked(NativeLayouts.ByteVectorSlotV* vector, ulong _Newcapacity)
    {
        if ((_Newcapacity > MaxCountAyv(vector)))
        {
            wus();
        }
        wut(vector, _Newcapacity);
    }
    
    /// <summary>
    /// Applies the same guard with MaxCountAyx, wuw for an over-limit capacity and wux for the
    /// reserve.
    /// </summary>
    internal static void ReserveAyxChecked(NativeLayouts.ByteVectorSlotX* vector, ulong _Newcapacity)
    {
        if ((_Newcapacity > MaxCountAyx(vector)))
        {
            wuw();
        }
        wux(vector, _Newcapacity);
    }
    
    internal static NativeLayouts.bed* CastBefToBed(NativeLayouts.bef* source)
    {
        return ((NativeLayouts.bed*)(source));
    }
    
    internal static NativeLayouts.bed* AsBedFromBef(NativeLayouts.bef* source)
    {
        return ((NativeLayouts.bed*)(source));
    }
    
    /// <summary>
    /// Passes a non-zero first word to TidyAzbVector.
    /// </summary>
    internal static void ReleaseBhbStorage(NativeLayouts.bhb* holder)
    {
        ulong pointer = ((ulong)(*(long*)holder));
        if ((pointer != 0U))
        {
            TidyAzbVector(pointer);
        }
    }
    
    internal static NativeLayouts.bdr* CastBdtToBdr(NativeLayouts.bdt* source)
    {
        return ((NativeLayouts.bdr*)(source));
    }
    
    internal static NativeLayouts.bdr* AsBdrFromBdt(NativeLayouts.bdt* source)
    {
        return ((NativeLayouts.bdr*)(source));
    }
    
    internal static void ReleaseBhcStorage(NativeLayouts.bhc* holder)
    {
        ulong pointer = ((ulong)(*(long*)holder));
        if ((pointer != 0U))
        {
            TidyAzdVector(pointer);
        }
    }
    
    /// <summary>
    /// Applies the same guard with MaxCountAyt, wva for an over-limit capacity and wvb for the
    /// reserve.
    /// </summary>
    internal static void ReserveAytChecked(NativeLayouts.ByteVectorSlotT* vector, ulong _Newcapacity)
    {
        if ((_Newcapacity > MaxCountAyt(vector)))
        {
            wva();
        }
        wvb(vector, _Newcapacity);
    }
    
    internal static NativeLayouts.bdv* CastBdwToBdv(NativeLayouts.bdw* source)
    {
        return ((NativeLayouts.bdv*)(source));
    }
    
    internal static NativeLayouts.bdv* AsBdvFromBdw(NativeLayouts.bdw* source)
    {
        return ((NativeLayouts.bdv*)(source));
    }
    
    internal static void ReleaseBhdStorage(NativeLayouts.bhd* holder)
    {
        ulong pointer = ((ulong)(*(long*)holder));
        if ((pointer != 0U))
        {
            TidyAzfVector(pointer);
        }
    }
    
    /// <summary>
    /// Applies the same guard with MaxCountAzd, wvd for an over-limit capacity and wve for the
    /// reserve.
    /// </summary>
    internal static void ReserveAzdChecked(NativeLayouts.AzdVector* vector, ulong _Newcapacity)
    {
        if ((_Newcapacity > MaxCountAzd(vector)))
        {
            wvd();
        }
        wve(vector, _Newcapacity);
    }
    
    internal static NativeLayouts.bdy* CastBdzToBdy(NativeLayouts.bdz* source)
    {
        return ((NativeLayouts.bdy*)(source));
    }
    
    internal static NativeLayouts.bdy* AsBdyFromBdz(NativeLayouts.bdz* source)
    {
        return ((NativeLayouts.bdy*)(source));
    }
    
    internal static void ReleaseBheStorage(NativeLayouts.bhe* holder)
    {
        ulong pointer = ((ulong)(*(long*)holder));
        if ((pointer != 0U))
        {
            TidyAzhVector(pointer);
        }
    }
    
    /// <summary>
    /// Applies the same guard with MaxCountAzf, wvh for an over-limit capacity and wvi for the
    /// reserve.
    /// </summary>
    internal static void ReserveAzfChecked(NativeLayouts.AzfVector* vector, ulong _Newcapacity)
    {
        if ((_Newcapacity > MaxCountAzf(vector)))
        {
            wvh();
        }
        wvi(vector, _Newcapacity);
    }
    
    /// <summary>
    /// Applies the same guard with MaxCountAzh, wvl for an over-limit capacity and wvm for the
    /// reserve.
    /// </summary>
    internal static void ReserveAzhChecked(NativeLayouts.AzhVector* vector, ulong _Newcapacity)
    {
        if ((_Newcapacity > MaxCountAzh(vector)))
        {
            wvl();
        }
        wvm(vector, _Newcapacity);
    }
    
    internal static NativeLayouts.beb* CastBecToBeb(NativeLayouts.bec* source)
    {
        return ((NativeLayouts.beb*)(source));
    }
    
    internal static NativeLayouts.beb* AsBebFromBec(NativeLayouts.bec* source)
    {
        return ((NativeLayouts.beb*)(source));
    }
    
    internal static void ReleaseBhfStorage(NativeLayouts.bhf* holder)
    {
        ulong pointer = ((ulong)(*(long*)holder));
        if ((pointer != 0U))
        {
            TidyAznVector(pointer);
        }
    }
    
    /// <summary>
    /// Applies the same guard with MaxCountAzn, wvp for an over-limit capacity and wvq for the
    /// reserve.
    /// </summary>
    internal static void ReserveAznChecked(NativeLayouts.AznVector* vector, ulong _Newcapacity)
    {
        if ((_Newcapacity > MaxCountAzn(vector)))
        {
            wvp();
        }
        wvq(vector, _Newcapacity);
    }
    
    /// <summary>
    /// Applies the same guard with MaxCountAzb, wvt for an over-limit capacity and wvu for the
    /// reserve.
    /// </summary>
    internal static void ReserveAzbChecked(NativeLayouts.AzbVector* vector, ulong _Newcapacity)
    {
        if ((_Newcapacity > MaxCountAzb(vector)))
        {
            wvt();
        }
        wvu(vector, _Newcapacity);
    }
    
    /// <summary>
    /// Returns the pointer argument unchanged; the Identity*Arg and Identity*Ptr methods below do
    /// the same for their own types.
    /// </summary>
    internal static tagRECT* IdentityRectArg(tagRECT* _Arg)
    {
        return _Arg;
    }
    
    internal static DesktopInterop.DRect* IdentityDRectArg(DesktopInterop.DRect* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.AzzPointer* IdentityAzzPtr(NativeLayouts.AzzPointer* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.AzwPointer* IdentityAzwPtr(NativeLayouts.AzwPointer* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.AzxPointer* IdentityAzxPtr(NativeLayouts.AzxPointer* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.azv* IdentityAzvPtr(NativeLayouts.azv* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.bad* IdentityBadPtr(NativeLayouts.bad* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.bae* IdentityBaePtr(NativeLayouts.bae* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.baf* IdentityBafPtr(NativeLayouts.baf* _Ptr)
    {
        return _Ptr;
    }
    
    /// <summary>
    /// Reads the count through long* and reinterprets it as ulong, so its bits reach
    /// AllocateRawRect unchanged. The count is taken by pointer here and passed by value there.
    /// Example: a count of 4 yields a 64-byte block.
    /// </summary>
    internal static tagRECT* AllocateRectArray(NativeLayouts.TagRectAllocator* _Al, ulong* _Count)
    {
        return AllocateRawRect(_Al, ((ulong)(*(long*)_Count)));
    }
    
    /// <summary>
    /// Works like AllocateRectArray but with 32-byte DRect elements, so a count of 4 yields 128
    /// bytes.
    /// </summary>
    internal static DesktopInterop.DRect* AllocateDRectArray(NativeLayouts.RectPointerAllocator* _Al, ulong* _Count)
    {
        return AllocateRawDRect(_Al, ((ulong)(*(long*)_Count)));
    }
    
    /// <summary>
    /// Matches the ceiling in AllocateRawRect's guard, so MaxCountAzs and that allocator agree on
    /// which counts are valid.
    /// </summary>
    internal static ulong MaxCountAzs(NativeLayouts.TagRectAllocator* allocator)
    {
        return 1152921504606846975UL;
    }
    
    /// <summary>
    /// Matches AllocateRawDRect's ceiling for 32-byte elements.
    /// </summary>
    internal static ulong MaxCountAzu(NativeLayouts.RectPointerAllocator* allocator)
    {
        return 576460752303423487UL;
    }
    
    /// <summary>
    /// Like the other MaxCount methods for 16-byte elements, it ignores its argument and returns
    /// 2^60 − 1.
    /// </summary>
    internal static ulong MaxCountAyz(NativeLayouts.ByteVectorSlotZ* vector)
    {
        return 1152921504606846975UL;
    }
    
    internal static ulong MaxCountAyv(NativeLayouts.ByteVectorSlotV* vector)
    {
        return 1152921504606846975UL;
    }
    
    internal static ulong MaxCountAyx(NativeLayouts.ByteVectorSlotX* vector)
    {
        return 1152921504606846975UL;
    }
    
    internal static ulong MaxCountAyt(NativeLayouts.ByteVectorSlotT* vector)
    {
        return 1152921504606846975UL;
    }
    
    internal static ulong MaxCountAzd(NativeLayouts.AzdVector* vector)
    {
        return 1152921504606846975UL;
    }
    
    internal static ulong MaxCountAzf(NativeLayouts.AzfVector* vector)
    {
        return 1152921504606846975UL;
    }
    
    internal static ulong MaxCountAzh(NativeLayouts.AzhVector* vector)
    {
        return 1152921504606846975UL;
    }
    
    internal static ulong MaxCountAzn(NativeLayouts.AznVector* vector)
    {
        return 1152921504606846975UL;
    }
    
    internal static ulong MaxCountAzb(NativeLayouts.AzbVector* vector)
    {
        return 1152921504606846975UL;
    }
    
    internal static NativeLayouts.AzzPointer* IdentityAzzArg(NativeLayouts.AzzPointer* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.AzwPointer* IdentityAzwArg(NativeLayouts.AzwPointer* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.AzxPointer* IdentityAzxArg(NativeLayouts.AzxPointer* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.azv* IdentityAzvArg(NativeLayouts.azv* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.bac* IdentityBacArg(NativeLayouts.bac* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.bad* IdentityBadArg(NativeLayouts.bad* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.bae* IdentityBaeArg(NativeLayouts.bae* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.baf* IdentityBafArg(NativeLayouts.baf* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.bab* IdentityBabArg(NativeLayouts.bab* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Reads the count out of *_Count and forwards it to AllocateAzzNodes, whose result depends
    /// only on that count.
    /// </summary>
    internal static NativeLayouts.AzzPointer* AllocateAzzArray(NativeLayouts.BdgHandle* _Al, ulong* _Count)
    {
        return AllocateAzzNodes(_Al, ((ulong)(*(long*)_Count)));
    }
    
    internal static NativeLayouts.AzwPointer* AllocateAzwArray(NativeLayouts.BdjHandle* _Al, ulong* _Count)
    {
        return AllocateAzwNodes(_Al, ((ulong)(*(long*)_Count)));
    }
    
    internal static NativeLayouts.AzxPointer* AllocateAzxArray(NativeLayouts.BdmHandle* _Al, ulong* _Count)
    {
        return AllocateAzxNodes(_Al, ((ulong)(*(long*)_Count)));
    }
    
    internal static NativeLayouts.azv* AllocateAzvArray(NativeLayouts.bdp* _Al, ulong* _Count)
    {
        return AllocateAzvNodes(_Al, ((ulong)(*(long*)_Count)));
    }
    
    internal static NativeLayouts.bac* AllocateBacArray(NativeLayouts.bdr* _Al, ulong* _Count)
    {
        return AllocateBacNodes(_Al, ((ulong)(*(long*)_Count)));
    }
    
    internal static NativeLayouts.bad* AllocateBadArray(NativeLayouts.bdv* _Al, ulong* _Count)
    {
        return AllocateBadNodes(_Al, ((ulong)(*(long*)_Count)));
    }
    
    internal static NativeLayouts.bae* AllocateBaeArray(NativeLayouts.bdy* _Al, ulong* _Count)
    {
        return AllocateBaeNodes(_Al, ((ulong)(*(long*)_Count)));
    }
    
    internal static NativeLayouts.baf* AllocateBafArray(NativeLayouts.beb* _Al, ulong* _Count)
    {
        return AllocateBafNodes(_Al, ((ulong)(*(long*)_Count)));
    }
    
    internal static NativeLayouts.bab* AllocateBabArray(NativeLayouts.bed* _Al, ulong* _Count)
    {
        return AllocateBabNodes(_Al, ((ulong)(*(long*)_Count)));
    }
    
    internal static tagRECT* AllocateRawRect(NativeLayouts.TagRectAllocator* allocator, ulong _Count)
    {
        if ((_Count > 1152921504606846975UL))
        {
            ThrowBadArrayNewLength();
        }
        ulong byteCount = (_Count * 16UL);
        void* memory;
        // A zero-byte request yields null without calling either allocator, so callers must accept
        // a null result for an empty array.
        if ((byteCount == 0U))
        {
            memory = null;
        }
        else if ((byteCount >= 4096U))
        {
            // The 4096-byte boundary is inclusive: a request of exactly 4096 bytes goes to
            // operator_new.
            memory = operator_new(byteCount);
        }
        else
        {
            // Requests from 16 to 4080 bytes, that is 1 to 255 rects, take this path.
            memory = @new(byteCount);
        }
        return ((tagRECT*)(memory));
    }
    
    internal static DesktopInterop.DRect* AllocateRawDRect(NativeLayouts.RectPointerAllocator* allocator, ulong _Count)
    {
        if ((_Count > 576460752303423487UL))
        {
            ThrowBadArrayNewLength();
        }
        ulong byteCount = (_Count * 32UL);
        void* memory;
        if ((byteCount == 0U))
        {
            memory = null;
        }
        else if ((byteCount >= 4096U))
        {
            memory = operator_new(byteCount);
        }
        else
        {
            memory = @new(byteCount);
        }
        return ((DesktopInterop.DRect*)(memory));
    }
    
    /// <summary>
    /// Matches the guard in AllocateAzvNodes; the following MaxCount methods each mirror the guard
    /// of the node allocator that takes the same handle type.
    /// </summary>
    internal static ulong MaxCountBdp(NativeLayouts.bdp* allocator)
    {
        return 1152921504606846975UL;
    }
    
    internal static ulong MaxCountBdj(NativeLayouts.BdjHandle* allocator)
    {
        return 1152921504606846975UL;
    }
    
    internal static ulong MaxCountBdm(NativeLayouts.BdmHandle* allocator)
    {
        return 1152921504606846975UL;
    }
    
    internal static ulong MaxCountBdg(NativeLayouts.BdgHandle* allocator)
    {
        return 1152921504606846975UL;
    }
    
    internal static ulong MaxCountBed(NativeLayouts.bed* allocator)
    {
        return 1152921504606846975UL;
    }
    
    internal static ulong MaxCountBdr(NativeLayouts.bdr* allocator)
    {
        return 1152921504606846975UL;
    }
    
    internal static ulong MaxCountBdv(NativeLayouts.bdv* allocator)
    {
        return 1152921504606846975UL;
    }
    
    internal static ulong MaxCountBdy(NativeLayouts.bdy* allocator)
    {
        return 1152921504606846975UL;
    }
    
    internal static ulong MaxCountBeb(NativeLayouts.beb* allocator)
    {
        return 1152921504606846975UL;
    }
    
    /// <summary>
    /// Differs from AllocateRawRect only in its result type: 16-byte elements, the same ceiling and
    /// the same zero/4096 split. Example: 300 nodes give 4800 bytes from operator_new.
    /// </summary>
    internal static NativeLayouts.AzzPointer* AllocateAzzNodes(NativeLayouts.BdgHandle* allocator, ulong _Count)
    {
        if ((_Count > 1152921504606846975UL))
        {
            ThrowBadArrayNewLength();
        }
        ulong byteCount = (_Count * 16UL);
        void* memory;
        if ((byteCount == 0U))
        {
            memory = null;
        }
        else if ((byteCount >= 4096U))
        {
            memory = operator_new(byteCount);
        }
        else
        {
            memory = @new(byteCount);
        }
        return ((NativeLayouts.AzzPointer*)(memory));
    }
    
    internal static NativeLayouts.AzwPointer* AllocateAzwNodes(NativeLayouts.BdjHandle* allocator, ulong _Count)
    {
        if ((_Count > 1152921504606846975UL))
        {
            ThrowBadArrayNewLength();
        }
        ulong byteCount = (_Count * 16UL);
        void* memory;
        if ((byteCount == 0U))
        {
            memory = null;
        }
        else if ((byteCount >= 4096U))
        {
            memory = operator_new(byteCount);
        }
        else
        {
            memory = @new(byteCount);
        }
        return ((NativeLayouts.AzwPointer*)(memory));
    }
    
    /// <summary>
    /// Follows the same sizing; for example, 256 nodes give exactly 4096 bytes, which take the
    /// operator_new branch.
    /// </summary>
    internal static NativeLayouts.AzxPointer* AllocateAzxNodes(NativeLayouts.BdmHandle* allocator, ulong _Count)
    {
        if ((_Count > 1152921504606846975UL))
        {
            ThrowBadArrayNewLength();
        }
        ulong byteCount = (_Count * 16UL);
        void* memory;
        if ((byteCount == 0U))
        {
            memory = null;
        }
        else if ((byteCount >= 4096U))
        {
            memory = operator_new(byteCount);
        }
        else
        {
            memory = @new(byteCount);
        }
        return ((NativeLayouts.AzxPointer*)(memory));
    }
    
    /// <summary>
    /// Follows the same sizing; a count of 0 returns null without allocating.
    /// </summary>
    internal static NativeLayouts.azv* AllocateAzvNodes(NativeLayouts.bdp* allocator, ulong _Count)
    {
        if ((_Count > 1152921504606846975UL))
        {
            ThrowBadArrayNewLength();
        }
        ulong byteCount = (_Count * 16UL);
        void* memory;
        if ((byteCount == 0U))
        {
            memory = null;
        }
        else if ((byteCount >= 4096U))
        {
            memory = operator_new(byteCount);
        }
        else
        {
            memory = @new(byteCount);
        }
        return ((NativeLayouts.azv*)(memory));
    }
    
    internal static NativeLayouts.bac* AllocateBacNodes(NativeLayouts.bdr* allocator, ulong _Count)
    {
        if ((_Count > 1152921504606846975UL))
        {
            ThrowBadArrayNewLength();
        }
        ulong byteCount = (_Count * 16UL);
        void* memory;
        if ((byteCount == 0U))
        {
            memory = null;
        }
        else if ((byteCount >= 4096U))
        {
            memory = operator_new(byteCount);
        }
        else
        {
            memory = @new(byteCount);
        }
        return ((NativeLayouts.bac*)(memory));
    }
    
    /// <summary>
    /// Follows the same sizing; 1000 nodes give 16000 bytes from operator_new.
    /// </summary>
    internal static NativeLayouts.bad* AllocateBadNodes(NativeLayouts.bdv* allocator, ulong _Count)
    {
        if ((_Count > 1152921504606846975UL))
        {
            ThrowBadArrayNewLength();
        }
        ulong byteCount = (_Count * 16UL);
        void* memory;
        if ((byteCount == 0U))
        {
            memory = null;
        }
        else if ((byteCount >= 4096U))
        {
            memory = operator_new(byteCount);
        }
        else
        {
            memory = @new(byteCount);
        }
        return ((NativeLayouts.bad*)(memory));
    }
    
    internal static NativeLayouts.bae* AllocateBaeNodes(NativeLayouts.bdy* allocator, ulong _Count)
    {
        if ((_Count > 1152921504606846975UL))
        {
            ThrowBadArrayNewLength();
        }
        ulong byteCount = (_Count * 16UL);
        void* memory;
        if ((byteCount == 0U))
        {
            memory = null;
        }
        else if ((byteCount >= 4096U))
        {
            memory = operator_new(byteCount);
        }
        else
        {
            memory = @new(byteCount);
        }
        return ((NativeLayouts.bae*)(memory));
    }
    
    /// <summary>
    /// Follows the same sizing; counts above 2^60 − 1 are sent to ThrowBadArrayNewLength first.
    /// </summary>
    internal static NativeLayouts.baf* AllocateBafNodes(NativeLayouts.beb* allocator, ulong _Count)
    {
        if ((_Count > 1152921504606846975UL))
        {
            ThrowBadArrayNewLength();
        }
        ulong byteCount = (_Count * 16UL);
        void* memory;
        if ((byteCount == 0U))
        {
            memory = null;
        }
        else if ((byteCount >= 4096U))
        {
            memory = operator_new(byteCount);
        }
        else
        {
            memory = @new(byteCount);
        }
        return ((NativeLayouts.baf*)(memory));
    }
    
    /// <summary>
    /// Follows the same sizing as the other node allocators, with the result typed as bab.
    /// </summary>
    internal static NativeLayouts.bab* AllocateBabNodes(NativeLayouts.bed* allocator, ulong _Count)
    {
        if ((_Count > 1152921504606846975UL))
        {
            ThrowBadArrayNewLength();
        }
        ulong byteCount = (_Count * 16UL);
        void* memory;
        if ((byteCount == 0U))
        {
            memory = null;
        }
        else if ((byteCount >= 4096U))
        {
            memory = operator_new(byteCount);
        }
        else
        {
            memory = @new(byteCount);
        }
        return ((NativeLayouts.bab*)(memory));
    }
    
    /// <summary>
    /// Returns _Where untouched and ignores size and tag, so no memory is obtained and the object
    /// lives at the caller's address.
    /// </summary>
    internal static void* PlaceNew(ulong size, void* _Where, at.__clr_placement_new_t tag)
    {
        return _Where;
    }
    
    /// <summary>
    /// Is empty, because PlaceNew hands back the caller's own address and obtains nothing that
    /// would need releasing here.
    /// </summary>
    internal static void delete(void* pointer, void* place, at.__clr_placement_new_t tag)
    {
    }
    
    /// <summary>
    /// Uses the float overload of Math.Abs; NaN stays NaN and −3.5 becomes 3.5.
    /// </summary>
    internal static float fabsf(float _X)
    {
        return ((float)(System.Math.Abs(_X)));
    }
    
    /// <summary>
    /// Computes the same float absolute value as fabsf; the input and the output are both float.
    /// </summary>
    internal static float AbsoluteDouble(float _Xx)
    {
        return ((float)(System.Math.Abs(_Xx)));
    }
    
    /// <summary>
    /// Ignores its flag and has no effect.
    /// </summary>
    internal static void NoOpFlag([MarshalAs(UnmanagedType.U1)] bool test)
    {
    }
    
    /// <summary>
    /// Returns the flag as given; U1 marks the bool as one byte at a native boundary.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PassThroughFlag([MarshalAs(UnmanagedType.U1)] bool test)
    {
        return test;
    }
    
    /// <summary>
    /// Ignores _Order, so every value, valid or not, is accepted silently.
    /// </summary>
    internal static void _Check_memory_order(uint _Order)
    {
    }
    
    /// <summary>
    /// Converts IsEqualGUID's integer result to a bool: zero means the GUIDs differ, and any
    /// non-zero value means they are equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreGuidsEqual(_GUID* guidOne, _GUID* guidOther)
    {
        bool equal;
        if ((IsEqualGUID(guidOne, guidOther) == 0))
        {
            equal = false;
        }
        else
        {
            equal = true;
        }
        return equal;
    }
    
    /// <summary>
    /// Limits a stop value to the range [−8, 8]. Example: −9.5 becomes −8, 3.25 stays 3.25 and 12
    /// becomes 8. A NaN fails both comparisons and is returned as NaN.
    /// </summary>
    internal static double ClampStops(double stops)
    {
        if ((stops < -8.0))
        {
            return -8.0;
        }
        if ((stops > 8.0))
        {
            return 8.0;
        }
        return stops;
    }
    
    /// <summary>
    /// Clamps stops to [−8, 8] and returns 2^stops. Example: 3 gives 8, −2 gives 0.25, 10 is
    /// clamped to 8 and gives 256, and −20 gives 2^−8 = 0.00390625. A NaN passes through the clamp,
    /// and Math.Pow then returns NaN.
    /// </summary>
    internal static double StopsToExposure(double stops)
    {
        // Zero returns exactly 1.0 without calling Math.Pow; Pow(2, 0) is also 1, so this only
        // skips the call.
        if ((stops == 0.0))
        {
            return 1.0;
        }
        // Repeats ClampStops inline, so this range and the one in ClampStops must be changed
        // together.
        double clamped;
        if ((stops < -8.0))
        {
            clamped = -8.0;
        }
        else if ((stops > 8.0))
        {
            clamped = 8.0;
        }
        else
        {
            clamped = stops;
        }
        return System.Math.Pow(2.0, clamped);
    }
    
    /// <summary>
    /// Returns true when colorPrimaries is 10, or when transferCharacteristics is 17 and the
    /// primaries are neither 11 nor 12; every other pair returns false. Example: (10, 1) gives
    /// true, (1, 17) gives true, (12, 17) gives false and (1, 1) gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsWideGamut(int colorPrimaries, int transferCharacteristics)
    {
        // result is never reassigned, so the fall-through answer is always false.
        bool result = false;
        if ((colorPrimaries == 10))
        {
            return true;
        }
        if ((((transferCharacteristics == 17)
            && ((colorPrimaries != 12)
            && (colorPrimaries != 11)))))
        {
            return true;
        }
        return result;
    }
    
    /// <summary>
    /// Ignores the surface and has no effect.
    /// </summary>
    internal static void NoOpVideoSurface(Switch.VideoSurfaceXp* surface)
    {
    }
    
    /// <summary>
    /// Reports false for every surface, null included, without reading it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsVideoSurfaceSupported(Switch.VideoSurfaceXp* surface)
    {
        return false;
    }
    
    /// <summary>
    /// Returns false for every input without reading the surface.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsVideoSurfaceHdr(Switch.VideoSurfaceXp* surface)
    {
        return false;
    }
    
    /// <summary>
    /// Packs four 16-bit fields into one ulong, with product in the top 16 bits and build in the
    /// bottom 16. Example: (1, 2, 3, 4) gives 0x0001000200030004 = 281483566841860. Because the
    /// most significant field sits highest, comparing the packed ulongs orders them field by field.
    /// </summary>
    internal static ulong PackDriverVersion(ushort product, ushort version, ushort subVersion, ushort build)
    {
        return ((((((ulong)product << 16)
            | version)
            << 16)
            | subVersion)
            << 16)
            | build;
    }
    
    /// <summary>
    /// Returns true only when all three conditions hold: the genuine-Windows-10 flag is set,
    /// graphicsVendorId equals 32902 and packedDriverVersion is at most 2814827077505207. Example:
    /// with the flag set and vendor 32902, a version equal to the bound gives true and one more
    /// gives false; any other vendor gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDriverVersionSupported(
        [MarshalAs(UnmanagedType.U1)] bool isGenuineWindows10,
        uint graphicsVendorId,
        ulong packedDriverVersion
    )
    {
        bool result;
        if (isGenuineWindows10)
        {
            if ((graphicsVendorId == 32902))
            {
                // The bound is inclusive, and larger packed values fail. For values built by
                // PackDriverVersion, this single comparison orders product, version, subVersion
                // and build in that order.
                if ((packedDriverVersion <= 2814827077505207UL))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
        }
        else
        {
            result = false;
        }
        return result;
    }
    
    /// <summary>
    /// Forwards to QueryGenuineWindows10, which in turn calls DesktopQueryGenuineWindows10. The
    /// value is fetched anew on each call; nothing here caches it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsGenuineWindows10()
    {
        return QueryGenuineWindows10();
    }
    
    /// <summary>
    /// Reinterprets the blf address as bnf and passes it to xyy; the pointer value does not change.
    /// </summary>
    internal static void ReleaseBlfResources(NativeLayouts.blf* resources)
    {
        xyy(((NativeLayouts.bnf*)(resources)));
    }
    
    /// <summary>
    /// Collapses reader format codes into four output codes, and any code it does not recognise
    /// maps to 0. Each output is also one of its own case labels, so mapping a result a second time
    /// returns the same value. Example: 1228157490 gives 1431918169, 1498820914 gives 1314271538,
    /// 1111970369 gives itself and 42 gives 0.
    /// </summary>
    internal static uint MapReaderFormatDX9(uint readerFormat)
    {
        switch (readerFormat)
        {
            // Both labels share one output, which is the first label's own value.
            case 1431918169U:
            case 1228157490U:
            {
                return 1431918169U;
            }
            // This code is the only one that maps to itself alone.
            case 1111970369U:
            {
                return 1111970369U;
            }
            // These three inputs collapse to 1314271538, the middle label of the group.
            case 1228157488U:
            case 1314271538U:
            case 1498820914U:
            {
                return 1314271538U;
            }
            // Both inputs map to 1498765654, the first label of this pair.
            case 1498765654U:
            case 1498820918U:
            {
                return 1498765654U;
            }
            default:
            {
                // 0 stands for no mapping; an input of 0 also lands here and returns 0.
                return 0U;
            }
        }
    }
}
