/*
 * Managed view of a native result object. Its layout is fixed at 40 bytes although it declares
 * only one 64-bit field, and copying or destroying it goes through ResultExports on raw pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace Obratia.Dib
{
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    unsafe struct Result
    {
        Int64 value;

        [System.Runtime.CompilerServices.SpecialName]
        public static void CopyFrom( Result * left, Result * right )
        {
            ResultExports.Copy( left, right );
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void DestroyNative( Result * left )
        {
            ResultExports.Destroy( left );
        }
    }
}
