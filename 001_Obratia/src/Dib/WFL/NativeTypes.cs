/*
 * Native structs of the workflow layer (parser, symbols, topology, workflow), moved unchanged from
 * Managed/Media/MgdMedGeneratedClasses.cs, which stays out of the build as a repeat.
 */
namespace Obratia.Dib.WFL {
    /// <summary>
    /// The parser's layout is opaque to managed code: the Size of 40 bytes, not the single long
    /// field, sets how much room an instance takes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct CParser {
        private long impl;
    };

    /// <summary>
    /// CSymbol and CSymbolDictionary share 48 bytes but stay distinct types, so a pointer to one
    /// cannot be passed where the other is expected.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=48)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct CSymbol {
        private long impl;
    };

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=48)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct CSymbolDictionary {
        private long impl;
    };

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct CSymbolValue {
        private long impl;
    };

    /// <summary>
    /// The topology takes 80 bytes. It is public, like the parser and workflow, so code outside
    /// this assembly can hold pointers to these three, while the symbol types stay internal.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=80)]
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct CTopology {
        private long impl;
    };

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=48)]
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct CWorkflow {
        private long impl;
    };

};
