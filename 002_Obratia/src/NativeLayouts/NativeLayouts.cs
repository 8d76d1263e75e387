/*
 * Declares fixed-size value types that stand for native C++ classes, so that managed code can
 * hold, allocate and step through them by pointer. Each struct carries the NativeCppClass marker
 * and uses sequential layout with an explicit Size. Each declares a single private long at offset
 * 0. Most are 8 bytes wide; the rest reserve 16, 24, 32, 40 or 72 bytes, and the bytes past the
 * long have no C# name. No type has methods or shared state, so there is no required order of
 * calls. The contract is the byte width, which sets sizeof, allocation sizes and the stride of
 * pointer arithmetic. Three guard types sit inside static holder classes so that their identical
 * names stay distinct.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeLayouts;

// Native layouts of the desktop layer that Module1 holds by pointer only: element blocks, nodes,
// slots and the local types of its functions.

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _Container_base0
{
  /// <summary>
  /// The long fills all 8 bytes the attribute reserves, so sizeof(_Container_base0) is 8 and
  /// incrementing a pointer to it moves 8 bytes.
  /// </summary>
  private long data;
}

/// <summary>
/// NativeCppClass marks the struct as a native type, and Sequential layout with Size 8 fixes its
/// width at 8 bytes. That width is the only property callers can rely on.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _Iterator_base0
{
  /// <summary>
  /// The long is private and is the struct's only member, so C# code outside the struct has no
  /// named member to read and treats its contents as raw bytes behind a pointer.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _One_then_variadic_args_t
{
  /// <summary>
  /// For an array of _One_then_variadic_args_t starting at p, element 4 begins at p + 4 * 8 = p +
  /// 32, because the stride equals the declared Size.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _Ref_count_base
{
  /// <summary>
  /// The Size has to stay in step with the native layout. Widening it would shift every offset
  /// computed from a pointer to this type and every allocation sized with sizeof.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _Zero_then_variadic_args_t
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct aad
{
  /// <summary>
  /// aad holds only an unmanaged long, so it meets the C# unmanaged constraint and can appear in
  /// T*, stackalloc and sizeof expressions.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AaeRef
{
  /// <summary>
  /// A managed array new AaeRef[n] stores its elements inline and back to back. Pinning it with
  /// fixed gives a pointer whose stride is the same 8 bytes.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct aaf
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct adu
{
  /// <summary>
  /// stackalloc adu[4] reserves 4 * 8 = 32 bytes, and the resulting pointer advances 8 bytes per
  /// element.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct adw
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct adx
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct afv
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct afx
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct afy
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ago
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AlertNode
{
  /// <summary>
  /// Under default packing the long is 8-byte aligned, so an AlertNode embedded in another
  /// sequential struct starts at an offset that is a multiple of 8.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AllocationGuardA
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AllocationGuardB
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AnimViewSource
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct anl
{
  /// <summary>
  /// Marshal.SizeOf and sizeof agree at 8 for anl, because its only field is blittable and the
  /// declared Size equals the field width.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct anm
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct apf
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct apg
{
  /// <summary>
  /// MemoryMarshal.Cast from a 100-byte span to apg yields 12 elements, because 100 / 8 rounds down
  /// and the last 4 bytes fall outside the result.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct apj
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct apk
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct apl
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AppResourcesHandle
{
  /// <summary>
  /// AppResourcesHandle has no constructor or other members, so new AppResourcesHandle() and
  /// default(AppResourcesHandle) both give a value whose 8 bytes are zero.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct aqe
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct aqz
{
  /// <summary>
  /// Size 40 reserves five 8-byte words, and only the first has a name. sizeof(aqz) is 40, so an
  /// array of three needs 120 bytes and element 2 starts at byte 80.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct arb
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct arg
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct arp
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ArrayBase2
{
  /// <summary>
  /// Every struct here names its field data. The name does not clash because each struct is its own
  /// scope, and private keeps it hidden from the rest of the namespace.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ArrayPointer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ary
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AssignableSet
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AtxHandle
{
  /// <summary>
  /// AtxHandle has the same layout as many neighbours, but the compiler treats each as a distinct
  /// type, so an AtxHandle* cannot be assigned to an AaeRef* without an explicit cast.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AzbVector
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AzdVector
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AzfVector
{
  /// <summary>
  /// AzbVector through AznVector are single 8-byte values with no length, indexer or element
  /// storage of their own in C#.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AzhVector
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AznVector
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct azt
{
  /// <summary>
  /// A block of n azt values takes 8 * n bytes; for example, three take 24.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AzuCastSource
{
  /// <summary>
  /// Unsafe.SizeOf&lt;AzuCastSource&gt;() and sizeof(AzuCastSource) both report 8.
  /// </summary>
  private long data;
}

/// <summary>
/// Module1 steps through arrays of it at 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct azv
{
  /// <summary>
  /// The long occupies bytes 0 to 7, and bytes 8 to 15 are reserved by Size 16 without a name.
  /// Element 3 of an azv array therefore begins 48 bytes after element 0.
  /// </summary>
  private long data;
}

/// <summary>
/// Module1 steps through arrays of it at 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct AzwPointer
{
  /// <summary>
  /// With a 16-byte stride, element i lies at p + 16 * i. Moving from element 0 to element 2
  /// crosses 32 bytes, which is two longs plus two 8-byte reserved tails.
  /// </summary>
  private long data;
}

/// <summary>
/// Module1 steps through arrays of it at 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct AzxPointer
{
  private long data;
}

/// <summary>
/// Module1 steps through arrays of it at 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct AzzPointer
{
  private long data;
}

/// <summary>
/// Module1 steps through arrays of it at 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct bab
{
  /// <summary>
  /// The 16 has to match the native width. A Size of 8 would halve the stride, so p + 1 would land
  /// in the reserved tail of element 0 instead of at element 1.
  /// </summary>
  private long data;
}

/// <summary>
/// Module1 steps through arrays of it at 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct bac
{
  private long data;
}

/// <summary>
/// Module1 steps through arrays of it at 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct bad
{
  private long data;
}

/// <summary>
/// Module1 steps through arrays of it at 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct bae
{
  private long data;
}

/// <summary>
/// Module1 steps through arrays of it at 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct baf
{
  /// <summary>
  /// baf closes a run of nine 16-byte types, from azv to baf. Each has the same 8-byte long and
  /// 8-byte unnamed tail, so arrays of any of them share a 16-byte stride.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct BaseHandle
{
  /// <summary>
  /// Like every struct, BaseHandle derives only from ValueType. Names such as BaseHandle or
  /// ReleasableBase set no inheritance between these layouts, because C# structs cannot derive from
  /// one another.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct BdgHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bdh
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct BdjHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bdk
{
  /// <summary>
  /// bdk is a struct, so it is stored inline wherever it is declared, whether in a field, a local
  /// or an array slot, and not as a separate heap object.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct BdmHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bdn
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bdp
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bdq
{
  /// <summary>
  /// The internal modifier limits bdq and its siblings to this assembly.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bdr
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bdt
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bdv
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bdw
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bdy
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bdz
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct beb
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bec
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bed
{
  /// <summary>
  /// With sequential layout the long sits at offset 0, so the address of a bed and the address of
  /// its data field are the same.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bef
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bfd
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bfe
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bfg
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bgb
{
  /// <summary>
  /// A 24-byte span reinterpreted as bgb gives exactly three elements with nothing left over,
  /// because the type has no padding beyond its long.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bgk
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bgl
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bgx
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bgy
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bgz
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bha
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bhb
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bhc
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bhd
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bhe
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bhf
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct blf
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Block16Item03
{
  /// <summary>
  /// The width comes from the Size attribute alone, 8 here, and the number in the type name has no
  /// part in the layout.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Block16Item04
{
  private long data;
}

/// <summary>
/// Module1 steps through arrays of it at 72 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 72)]
internal struct Block72Item01
{
  /// <summary>
  /// 72 bytes is nine 8-byte words, and only word 0 has a name. Element 3 starts 216 bytes in, and
  /// five elements need 360 bytes.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Block72Item03
{
  /// <summary>
  /// Block72Item03 is declared at Size 8, so pointer steps over it move 8 bytes. It shares only a
  /// name prefix with the 72-byte Block72Item01.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Block72Item04
{
  /// <summary>
  /// Block72Item04 and Block72Item05 are also 8 bytes. Of the Block72 types, only Block72Item01 and
  /// Block72Item13 are 72 bytes wide.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Block72Item05
{
  private long data;
}

/// <summary>
/// Module1 steps through arrays of it at 72 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 72)]
internal struct Block72Item13
{
  /// <summary>
  /// Block72Item13 has the same 72-byte shape as Block72Item01, but the two are separate types, so
  /// pointers to one need a cast to become pointers to the other.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Block8Item01
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Block8Item02
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Block8Item03
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Block8Item11
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Block8Item29
{
  /// <summary>
  /// Each Block8Item type is 8 bytes wide, so element 10 of an array of Block8Item29 starts at byte
  /// 80.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Block8Item30
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Block8Item31
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Block8Item32
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Block8Item40
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Block8Item58
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Block96Item01
{
  /// <summary>
  /// Block96Item01 is declared at Size 8, so its whole layout is the single long.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bls
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct blx
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bml
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bmm
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bmn
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bmo
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bmp
{
  /// <summary>
  /// If two 8-byte types such as bmp are placed one after the other in a larger sequential struct,
  /// the second lands at offset 8 with no gap.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bmq
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bmr
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bmt
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bmv
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bmw
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bnf
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct BufferAllocator
{
  /// <summary>
  /// BufferAllocator declares no methods, so only its 8-byte width is defined here.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct BufferBaseHead
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct BufferBlockHolder
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct BufferElement
{
  /// <summary>
  /// BufferElement is 8 bytes while BufferEntry below reserves 16, so arrays of the two step at
  /// different rates: index 3 is at byte 24 for one and byte 48 for the other.
  /// </summary>
  private long data;
}

/// <summary>
/// Allocated at 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct BufferEntry
{
  /// <summary>
  /// sizeof(BufferEntry) returns 16, so an allocation of that many bytes covers the long at offset
  /// 0 plus 8 trailing bytes that have no C# name.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct BufferHolder
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct BufferPointer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bvf
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bvg
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bvn
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bvo
{
  /// <summary>
  /// C# pointer subtraction divides the byte distance by sizeof(bvo), so two bvo pointers 40 bytes
  /// apart give a difference of 5.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bvt
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bwe
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bwi
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ByteBuffer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ByteVectorSlotT
{
  /// <summary>
  /// ByteVectorSlotT, V, X and Z share one 8-byte layout, and a byte-wise view of any of them
  /// covers indices 0 to 7.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ByteVectorSlotV
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ByteVectorSlotX
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ByteVectorSlotZ
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct cak
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CallableA
{
  /// <summary>
  /// CallableA through CallableF declare no methods, so nothing on them can be invoked from C#.
  /// Each is 8 bytes of storage.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CallableB
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CallableC
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CallableD
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CallableE
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CallableF
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CallbackStorage
{
  /// <summary>
  /// A stackalloc of CallbackStorage sizes each element from this Size, so four elements take 32
  /// bytes.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CallbackWrapper
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct cgd
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct cia
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct cid
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct cie
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct cif
{
  /// <summary>
  /// Like aqz, cif reserves 40 bytes behind one named long. A block of two is 80 bytes, and the
  /// second element starts at offset 40.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct cij
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct cik
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct cim
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct cit
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct civ
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct cix
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ciy
{
  private long data;
}

/// <summary>
/// Allocated at 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ClearedNode
{
  /// <summary>
  /// ClearedNode has the long at bytes 0 to 7 and an unnamed tail at bytes 8 to 15. Zeroing it by
  /// size has to cover all 16 bytes, not just the named field.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CollectionHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ComboBlock
{
  /// <summary>
  /// ComboBlock is 16 bytes wide, so its stride and allocation size follow the same rule as the
  /// other 16-byte types: element 2 sits at byte 32.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ComponentAllocator
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ComponentAllocatorBase
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ComponentAllocatorSource
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ComponentConstIterator
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ComponentConverter
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ComponentHolder
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ComponentIterator
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ComponentVector
{
  /// <summary>
  /// A pointer to ComponentVector and a pointer to ComponentIterator both advance 8 bytes per
  /// increment, since the two structs declare the same Size.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ContainerBase
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ContainerHandle
{
  private long data;
}

/// <summary>
/// Module1 steps through arrays of it at 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ContextSource
{
  /// <summary>
  /// Element 5 of a ContextSource array lies 80 bytes from the start, which is 5 * 16.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ControlBlockA
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ControlBlockB
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ControlBlockC
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ControlBlockD
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ControlBlockE
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DisplayMetricsHandle
{
  private long data;
}

/// <summary>
/// dl is a static class that holds only the nested static class __l2. Static classes cannot be
/// instantiated, so it acts purely as a name scope.
/// </summary>
internal static class dl
{
  /// <summary>
  /// __l2 holds only _Guard_type, so that type's full name becomes dl.__l2._Guard_type.
  /// </summary>
  internal static class __l2
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Guard_type
    {
      /// <summary>
      /// This guard type is 8 bytes like the top-level types. Nesting changes its name, not its
      /// layout.
      /// </summary>
      private long data;
    }
  }
}

/// <summary>
/// DmGuardOwner.Local2._Guard_type and GuardOwner.Local2._Guard_type share a simple name and a
/// layout with dl.__l2._Guard_type. The outer static classes are what keep the three structs
/// distinct types.
/// </summary>
internal static class DmGuardOwner
{
  internal static class Local2
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Guard_type
    {
      /// <summary>
      /// The three guard structs are distinct types, so a pointer to one cannot be passed where
      /// another is expected without an explicit cast, even though each is 8 bytes.
      /// </summary>
      private long data;
    }
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DocumentModelHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DrawingFactoryRef
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DrawingRef
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DrawViewHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DrawViewRefSlotNode
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DrawViewSlotNode
{
  private long data;
}

/// <summary>
/// Allocated at 32 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct ElementRef
{
  /// <summary>
  /// 32 bytes is four 8-byte words, and only the first has a name. Allocating sizeof(ElementRef)
  /// requests 32 bytes, and element 2 of an array starts at byte 64.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct EmptyAllocatorJ
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct EmptyAllocatorK
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct EmptyBlock
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct EmptyHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct EmptyStorage
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct EntryAllocator
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct EntryAllocatorSource
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct EntryVectorAllocator
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct FactoryPtr
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct FunctionArgument
{
  private long data;
}

/// <summary>
/// GuardOwner follows the same pattern as DmGuardOwner: a static class with a nested static Local2
/// that scopes a _Guard_type.
/// </summary>
internal static class GuardOwner
{
  internal static class Local2
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Guard_type
    {
      /// <summary>
      /// This guard type has the same 8-byte single-long shape as the other two.
      /// </summary>
      private long data;
    }
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ha
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct HandlerStorage
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct HandlerWrapper
{
  private long data;
}

/// <summary>
/// Module1 steps through arrays of it at 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct hb
{
  /// <summary>
  /// hb has a 16-byte stride, so four elements span 64 bytes and the last one starts at byte 48.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct hc
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct HttpSessionPtr
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct hy
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct hz
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ia
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ImageHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct InsertValue
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IntConstPointer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ItemList
{
  private long data;
}

/// <summary>
/// Allocated at 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ItemPair
{
  /// <summary>
  /// ItemPair is two 8-byte words, only the first with a name, so an allocation of sizeof(ItemPair)
  /// requests 16 bytes.
  /// </summary>
  private long data;
}

/// <summary>
/// Allocated at 24 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct ItemTriple
{
  /// <summary>
  /// 24 bytes is three 8-byte words. An array of four ItemTriple values spans 96 bytes, and element
  /// 3 starts at byte 72.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IteratorAllocator
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IteratorAllocatorView
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IteratorBuffer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IteratorElement
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IteratorHolder
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct jw
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct jx
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct jy
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct jz
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ListAllocator
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ListBlock
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ListHandle2
{
  /// <summary>
  /// Indexing a ListHandle2* p as p[3] addresses byte 24 from p.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ListHead
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ListIteratorBase
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ListPair
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ListPairBase
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ListRight
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ListValue
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ListWrapper
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MapAllocator
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MapContainer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MapContainerBase
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MapEntry
{
  /// <summary>
  /// p[i] on a MapEntry* addresses byte 8 * i, so consecutive elements sit side by side without
  /// overlapping.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MapHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MapHead
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MapInserter
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MapIteratorBase
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MapPair
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MapPairBase
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MapStorage
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MapValue
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MapWrapper
{
  private long data;
}

/// <summary>
/// Module1 steps through arrays of it at 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct MenuHandle
{
  /// <summary>
  /// MenuHandle reserves 16 bytes, while handle types such as ImageHandle and MapHandle reserve 8.
  /// Index i maps to byte 16 * i, so index 2 is at byte 32.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct mg
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct mk
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ml
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MnRef
{
  /// <summary>
  /// MnRef is a value type despite its name, and a C# ref to an MnRef is a separate construct from
  /// the struct itself.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ms
{
  private long data;
}

/// <summary>
/// Module1 steps through arrays of it at 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct mt
{
  /// <summary>
  /// mt has a 16-byte stride, so element 1 starts at byte 16. The 8 bytes between the end of
  /// element 0's long and element 1 are its reserved tail.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot100
{
  /// <summary>
  /// Every NativeBlock16Slot type is declared at Size 8 despite the 16 in the name, so
  /// NativeBlock16Slot100 occupies 8 bytes.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot102
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot103
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot104
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot110
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot111
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot112
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot113
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot19
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot22
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot24
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot27
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot28
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot30
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot31
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot33
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot34
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot35
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot38
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot39
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot41
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot42
{
  /// <summary>
  /// Consecutive NativeBlock16Slot42 elements are 8 bytes apart, so twelve of them cover 96 bytes.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot43
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot44
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot45
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot47
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot48
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot49
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot50
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot51
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot52
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot53
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot54
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot55
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot56
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot57
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot58
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot59
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot62
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot63
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot64
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot65
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot67
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot68
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot69
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot70
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot71
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot72
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot92
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot95
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot96
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot97
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot98
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock8Slot02
{
  /// <summary>
  /// NativeBlock8Slot02 is 8 bytes, the same width as the NativeBlock16Slot types above it.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeCell
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeChunk
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeExtent
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeRegion
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeShard
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeSlab
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeTile
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct NativeWeakBuffer
{
  /// <summary>
  /// NativeBlock16Slot types aside, NativeWeakBuffer and six NativeWeak neighbours (Cell, Cursor,
  /// Node, Source, Stream and View) declare 16 bytes, so arrays of them step 16 bytes per element.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct NativeWeakCell
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct NativeWeakCursor
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct NativeWeakNode
{
  /// <summary>
  /// MemoryMarshal.Cast of a 40-byte span to NativeWeakNode yields two elements and leaves the last
  /// 8 bytes out.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct NativeWeakSource
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct NativeWeakStream
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeWeakTarget
{
  /// <summary>
  /// NativeWeakTarget is declared at 8 bytes, half the width of the NativeWeak types around it, so
  /// its size has to be taken from this declaration and not from its neighbours.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct NativeWeakView
{
  /// <summary>
  /// NativeWeakView is 16 bytes wide, so element 4 of an array begins at byte 64.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Node
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeAllocator
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeAllocator2
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeAllocatorBase
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeAllocatorView
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeAllocatorView2
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeBlock
{
  /// <summary>
  /// NodeBlock and NodeBlock2 are separate 8-byte types, and a NodeBlock* advanced by 2 moves 16
  /// bytes.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeBlock2
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeBuffer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeHead
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeHeader
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeHolder
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeLinkView
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeListHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodePointerHolder
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeRange
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeRoot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeSentinel
{
  /// <summary>
  /// NodeSentinel, NodeHead, NodeTail and NodeRoot share the 8-byte single-long layout. None
  /// declares a pointer field, so no link between them is expressed here.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeStorage
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeTail
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct nq
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct OffsetCursor
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ok
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct OutlineAllocator
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct OutlineAllocatorSource
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct OutlineVector
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ParentSlotNode
{
  private long data;
}

/// <summary>
/// Allocated at 24 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct PointerBuffer
{
  /// <summary>
  /// sizeof(PointerBuffer) is 24: the long at bytes 0 to 7 and 16 reserved bytes after it.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct PointerObjectA
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct PointerObjectB
{
  private long data;
}

/// <summary>
/// Allocated at 24 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct RecordNode
{
  /// <summary>
  /// RecordNode has the same 24-byte width as PointerBuffer, ItemTriple and TokenNode, so n nodes
  /// need 24 * n bytes, or 240 for ten.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RectPointerAllocator
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ReleasableBase
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ReleasableBlock
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ReleasableSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RendaPointerHolder
{
  private long data;
}

/// <summary>
/// Module1 steps through arrays of it at 8 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ResultEntry
{
  /// <summary>
  /// At Size 8 the stride equals the long itself, so there is no reserved tail between elements,
  /// and element 6 starts at byte 48.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ri
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct rk
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct rm
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct rn
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ro
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SafeAreasHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ScrollLink
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SharedPointerBase
{
  private long data;
}

/// <summary>
/// Allocated at 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct SlotHandle
{
  /// <summary>
  /// SlotHandle is 16 bytes, so allocating sizeof(SlotHandle) gives room for the named long and an
  /// unnamed second word.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct StreamAllocator
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct StreamAllocatorSource
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct StreamBuffer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct StreamBufferBase
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct StreamCursor
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct StreamIterator
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct StreamPair
{
  private long data;
}

/// <summary>
/// Module1 steps through arrays of it at 16 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct StreamStorage
{
  /// <summary>
  /// Of the Stream-named types only StreamStorage is 16 bytes; the rest are 8. An array of three
  /// StreamStorage values covers 48 bytes.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct StreamVector
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct StringHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SurfaceBlock
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SurfaceHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TagRectAllocator
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TagRectVector
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TailIterator
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TextResult
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TimerHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TimerNode
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct tk
{
  private long data;
}

/// <summary>
/// Allocated at 24 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct TokenNode
{
  /// <summary>
  /// TokenNode has the same 24-byte layout as RecordNode, yet the two remain separate pointer
  /// types.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TreeLink
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TreeNode
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TreeNodeHead
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TupleAllocator
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TupleAllocatorBase
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TupleEntry
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TupleVector
{
  /// <summary>
  /// n TupleVector values take 8 * n bytes; for example, seven take 56.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct UpsellSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct uw
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ux
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ValueContainer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ValueContainerBase
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ValueHolder
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ValueVector
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct VideoViewHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct WriteableBitmapRendaPointer
{
  /// <summary>
  /// WriteableBitmapRendaPointer is an 8-byte struct, not a C# pointer type, so a pointer to it is
  /// a separate WriteableBitmapRendaPointer* value.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct wz
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct xa
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct xb
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct xc
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct xn
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct xo
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ya
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct zk
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct zo
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct zq
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ZrReference
{
  /// <summary>
  /// ZrReference is a value type, so assigning one variable to another gives two independent 8-byte
  /// values.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct zs
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct zu
{
  /// <summary>
  /// zu is the last of the 8-byte types, and like zs just before it, its only content is the
  /// private long at offset 0.
  /// </summary>
  private long data;
}
