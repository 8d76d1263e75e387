/*
 * Gives the desktop layer's native classes managed value types with a fixed size and alignment,
 * and names the managed classes that native code reaches through GCHandles. Every struct is
 * sequential, tagged NativeCppClass, and holds one private long that no code reads by name, while
 * its StructLayout Size sets how many bytes the type takes. C# sizeof and pointer arithmetic on T*
 * both use that declared size, so each Size has to match its native object. Most slots are 8
 * bytes; DRect and DThickness take 32, DCommand 320 and DMenuBar 400. The static classes only
 * group nested slot types and hold no state.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DesktopInterop;

// Native halves of the desktop classes, held by pointer only, and the values they pass.

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct are
{
  /// <summary>
  /// The long fills the whole 8 bytes, so this slot has no padding and gets the 8-byte alignment
  /// that Size on its own would not give it.
  /// </summary>
  private long data;
}

/// <summary>
/// A static class with no members of its own. It only scopes the two nested groups, so their slots
/// are named cx.__l12.CommandBlock, cx.__l16.TokenHandle and so on.
/// </summary>
internal static class cx
{
  internal static class __l12
  {
    /// <summary>
    /// A nested type declaration adds no field to the class around it, so these two 8-byte slots
    /// are separate types that only share the __l12 scope.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CommandBlock
    {
      private long data;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CommandHandle
    {
      private long data;
    }
  }

  internal static class __l16
  {
    /// <summary>
    /// __l16 groups three more 8-byte slots, declared exactly like the two under __l12.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ClearedHandle
    {
      private long data;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct RecordHandle
    {
      private long data;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct TokenHandle
    {
      private long data;
    }
  }
}

/// <summary>
/// Like cx, da only scopes ObjectHandle. Because it is static, it has no instances and no size of
/// its own.
/// </summary>
internal static class da
{
  internal static class __l2
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ObjectHandle
    {
      private long data;
    }
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DAppController
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DApplication
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DApplicationXp
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DAppResources
{
  private long data;
}

/// <summary>
/// Module1 swaps and forwards DBaseView pointers but never dereferences one, so only the address
/// crosses the managed side, not this slot's bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DBaseView
{
  private long data;
}

/// <summary>
/// The managed drop handler of a view, kept through a GCHandle.
/// </summary>
public class DBaseViewDropHandler
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DBaseViewXp
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DButton
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DColor
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DComboBox
{
  private long data;
}

/// <summary>
/// Allocated at 320 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 320)]
internal struct DCommand
{
  /// <summary>
  /// The long covers only the first 8 of the 320 bytes, and Size reserves the rest. A DCommand*
  /// advanced by one therefore moves 320 bytes, which works only while the native object keeps that
  /// size.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DDataController
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DDisclosure
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DDisplayPathXP
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DDocument
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DDrawingFactory
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DDrawView
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DDrawViewXp
{
  private long data;
}

/// <summary>
/// The nested SourceType declaration adds no field, so DDropHandler stays 8 bytes. SourceType is
/// its own 8-byte slot, named DDropHandler.SourceType.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DDropHandler
{
  private long data;

  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct SourceType
  {
    private long data;
  }
}

/// <summary>
/// Same pattern as da: a static scope whose only member is the TimerItemHandle slot.
/// </summary>
internal static class de
{
  internal static class __l2
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct TimerItemHandle
    {
      private long data;
    }
  }
}

/// <summary>
/// The managed editor canvas that an EditorCanvasHandle keeps through a GCHandle.
/// </summary>
public class DEditorCanvasWpf
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DFile
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DFilePanel
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DFont
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DFontManager
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DGraphicsContext
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DGraphicsContextXP
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DGuideLine
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DHttpSession
{
  private long data;
}

/// <summary>
/// The state of one HTTP request, kept through a GCHandle while the request runs.
/// </summary>
public class DHttpSession_RequestState
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DImage
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DImageSet
{
  private long data;
}

/// <summary>
/// Module1's ReadLocale takes the DLocale* stored in the first 8 bytes of a holder and returns it
/// unchanged. No code reads this slot's own bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DLocale
{
  private long data;
}

/// <summary>
/// ReleaseLocaleXp casts a DLocaleXp* straight to DObject* with no offset, so both pointers have to
/// address the same native object.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DLocaleXp
{
  private long data;
}

/// <summary>
/// Allocated at 400 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 400)]
internal struct DMenuBar
{
  /// <summary>
  /// As with DCommand, only the first 8 bytes have a declared field and Size reserves the other
  /// 392. Stepping a DMenuBar* by one therefore moves 400 bytes.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DMenuItem
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DMenuItemXp
{
  private long data;

  /// <summary>
  /// Like DDropHandler.SourceType, Action is nested only for its name and leaves DMenuItemXp at 8
  /// bytes.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct Action
  {
    private long data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DObject
{
  private long data;
}

/// <summary>
/// Unlike DDropHandler, DObservable is a static class, not a slot. Executor can be named through
/// it, but DObservable itself has no size and no instance.
/// </summary>
internal static class DObservable
{
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct Executor
  {
    private long data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DPathControl
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DPoint
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DPopup
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DPreferences
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DProperty
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DRadioButton
{
  private long data;
}

/// <summary>
/// A rectangle of four doubles, 32 bytes: Module1 makes one from four doubles (all zero when empty)
/// and steps through arrays of it at 32 bytes. The code reads no field by name.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct DRect
{
  /// <summary>
  /// Only the first 8 of the 32 bytes have a declared field; Size supplies the other 24. The long
  /// gives the 8-byte alignment that four doubles need.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DRelayCommandFunctions
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DScreen
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DScreenSet
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DScrollView
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DScrollViewXp
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DSharable
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DSize
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DSlider
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DStepper
{
  private long data;
}

/// <summary>
/// The managed button that a SysButtonHandle keeps through a GCHandle.
/// </summary>
public class DSysButton
{
}

/// <summary>
/// The managed text field kept through a GCHandle.
/// </summary>
public class DSysTextField
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DTableView
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DTextField
{
  private long data;
}

/// <summary>
/// A thickness of four doubles, 32 bytes, set from a WPF Thickness in left, top, right, bottom order.
/// The code reads no field by name.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct DThickness
{
  /// <summary>
  /// Same shape as DRect: sizeof(DThickness) is 32 with 8-byte alignment, which four doubles fill
  /// exactly with no padding.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DTimer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DVideoPreview
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DVideoPreviewXp
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DView
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DViewXp
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DVisualEffectView
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DVisualEffectViewXp
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DWindow
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DWindowController
{
  private long data;
}

/// <summary>
/// The managed root view of a window, kept through a GCHandle.
/// </summary>
public class DWindowRootView
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DWindowXp
{
  private long data;
}

/// <summary>
/// The managed application object kept through a GCHandle.
/// </summary>
public class DWpfApp
{
}

/// <summary>
/// The managed window that a WpfWinHandle keeps through a GCHandle.
/// </summary>
public class DWpfWin
{
}

/// <summary>
/// Module1 reads a DXml* out of a holder's first 8 bytes, and a null there means no XML is
/// attached.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DXml
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct FactoryHolder
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct FlagStorage
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct KeywordFlag
{
  private long data;
}

/// <summary>
/// kx, kz, la, ld, lf and sy are declared exactly like the named slots: 8 bytes, one private long,
/// nothing to call.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct kx
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct kz
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct la
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct LayerStorageBase
{
  private long data;
}

/// <summary>
/// LcValueSlot and LgValueSlot have the same 8-byte layout, so the compiler treats them as
/// different types even though their bytes look alike.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct LcValueSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ld
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct lf
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct LgValueSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SizeStorage
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct sy
{
  private long data;
}

/// <summary>
/// Module1 reaches these types through pointer casts rather than fields. Changing any slot's Size
/// shifts every address computed from a pointer to that type, even though no managed member would
/// show it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ValueStorage
{
  private long data;
}

/// <summary>
/// The managed menu item that a MenuItemHandle keeps through a GCHandle.
/// </summary>
public class WpfMenuItem
{
}
