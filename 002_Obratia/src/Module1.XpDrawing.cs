/*
 * Supplies construct, copy, move, destroy and query operations for native-layout structs, each
 * taking the struct's address as _This and often returning it so calls can be chained. One group
 * wraps managed objects in GCHandle slots. The first pointer-sized word of each handle struct
 * holds a GCHandle that an Init or Alloc method creates, Get and To read, Set retargets and Free
 * releases, so Init or Alloc must run first and Free last. Another group casts handle structs to
 * NativeBlock16Slot layouts and forwards to their routines, initializing the destination before
 * moving, assigning or constructing into it. Bind methods store a DDrawView pointer in a slot that
 * the matching Invoke method later reads back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using DesktopInterop;
using NativeLayouts;

internal partial class Module1
{
  /// <summary>
  /// Reads the DFilePanel pointer stored in the first pointer-sized word of the slot, so _This must
  /// point to a live slot. No ownership passes to the caller.
  /// </summary>
  internal static unsafe DFilePanel* GetFilePanel(NativeBlock16Slot37* _This)
  {
    DFilePanel* filePanel;
    DFilePanel* _Result =  *(((DFilePanel**)_This));
    filePanel = _Result;
    return filePanel;
  }
  /// <summary>
  /// Returns true exactly when GetContentPtr yields null. MarshalAs U1 makes the bool cross to
  /// native callers as a single byte, as in every predicate here.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsContentEmpty(ContentHandle* _This)
  {
    int isNull;
    if ((GetContentPtr(_This) == null))
    {
      isNull = 1;
    }
    else
    {
      isNull = 0;
    }
    bool result = isNull != 0;
    return result;
  }
  /// <summary>
  /// A BaseHandle2 is reinterpreted as a NativeBlock16Slot37, so it is torn down by the same
  /// routine that file panel slots use.
  /// </summary>
  internal static unsafe void DestroyBaseHandle(BaseHandle2* _This)
  {
    DestroyFilePanelSlot((NativeBlock16Slot37*)(_This));
  }
  /// <summary>
  /// The sentry is destroyed through its _Sentry_base view only; nothing is released at the sentry
  /// level itself.
  /// </summary>
  internal static unsafe void DestroySentry(StreamLayout.sentry* _This)
  {
    DestroySentryBase((StreamLayout._Sentry_base*)(_This));
  }
  /// <summary>
  /// Initializes the slot first and then constructs it from _Right and _Px. Construct therefore
  /// always works on an initialized slot.
  /// </summary>
  internal static unsafe PanelAssignable* ConstructPanelAssignable(PanelAssignable* _This, AnimViewSource* _Right, DFilePanel* _Px)
  {
    InitFilePanelSlot((NativeBlock16Slot37*)(_This));
    ConstructFilePanelSlot((NativeBlock16Slot37*)(_This), _Right, _Px);
    return _This;
  }
  /// <summary>
  /// Both structs are viewed as NativeBlock16Slot37, which lets a PanelAssignable be moved into a
  /// BaseHandle2. The destination is initialized before the move fills it from _Other.
  /// </summary>
  internal static unsafe BaseHandle2* MoveBaseHandle(BaseHandle2* _This, PanelAssignable* _Other)
  {
    InitFilePanelSlot((NativeBlock16Slot37*)(_This));
    MoveFilePanelSlot((NativeBlock16Slot37*)(_This), (NativeBlock16Slot37*)(_Other));
    return _This;
  }
  /// <summary>
  /// True when GetSelfPointer returns the struct's own address. This is a pointer identity test,
  /// not a value comparison.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsSelfPointer(SelfPointerHandle* _This)
  {
    int isSelf;
    if (((SelfPointerHandle*)(GetSelfPointer(_This)) == _This))
    {
      isSelf = 1;
    }
    else
    {
      isSelf = 0;
    }
    bool result = isSelf != 0;
    return result;
  }
  /// <summary>
  /// Same identity test as IsSelfPointer, but it uses GetSelfReference on a SelfReferenceHandle.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsSelfReference(SelfReferenceHandle* _This)
  {
    int isSelf;
    if (((SelfReferenceHandle*)(GetSelfReference(_This)) == _This))
    {
      isSelf = 1;
    }
    else
    {
      isSelf = 0;
    }
    bool result = isSelf != 0;
    return result;
  }
  /// <summary>
  /// Destroys _This before returning _Other unchanged, so the caller must not touch _This after
  /// this call.
  /// </summary>
  internal static unsafe TextResult* FinishElementRef(ElementRef* _This, TextResult* _Other)
  {
    DestroyElementRef(_This);
    TextResult* result;
    result = _Other;
    return result;
  }

  /// <summary>
  /// Initializes the base part with _Off and then records the same _Off through SetElementOffset,
  /// so both parts agree on the offset.
  /// </summary>
  internal static unsafe ElementRef* InitElementRefAt(ElementRef* _This, ulong _Off)
  {
    InitElementBase(((ElementRefBase*)(_This)), _Off);
    SetElementOffset(_This, _Off);
    ElementRef* _Result;
    _Result = _This;
    return _Result;
  }
  /// <summary>
  /// Appends one character and returns _This so appends can be chained.
  /// </summary>
  internal static unsafe ElementRef* AppendCharToElementRef(ElementRef* _This, sbyte _Ch)
  {
    AppendChar(_This, _Ch);
    ElementRef* _Result;
    _Result = _This;
    return _Result;
  }
  /// <summary>
  /// Placement form: returns _Where unchanged and ignores size. The tag type only selects this
  /// overload over the PlacementScopeB and PlacementScopeC forms.
  /// </summary>
  internal static unsafe void* PlaceNew(ulong size, void* _Where, PlacementScopeA.__clr_placement_new_t tag)
  {
    void* result;
    result = _Where;
    return result;
  }
  /// <summary>
  /// Copies a WPF Thickness into the native struct in left, top, right, bottom order. For example,
  /// Thickness(1, 2, 3, 4) becomes InitThickness(_This, 1, 2, 3, 4). The order in which the fields
  /// are read does not affect the result.
  /// </summary>
  internal static unsafe DThickness* InitThicknessFrom(DThickness* _This, System.Windows.Thickness src)
  {
    DThickness* result;
    double _Left;
    double _Top;
    double _Right;
    double bottom;
    bottom = src.Bottom;
    _Right = src.Right;
    _Top = src.Top;
    _Left = src.Left;
    InitThickness(_This, _Left, _Top, _Right, bottom);
    result = _This;
    return result;
  }

  /// <summary>
  /// Produces a rectangle whose four values are all zero.
  /// </summary>
  internal static unsafe void InitEmptyRect(DRect* _This)
  {
    InitRect(_This, 0.0, 0.0, 0.0, 0.0);
  }
  /// <summary>
  /// Default construction: only initializes the NativeBlock16Slot44 view, leaving nothing assigned.
  /// </summary>
  internal static unsafe StringHandle* InitStringHandle(StringHandle* _This)
  {
    InitImageSetSlot((NativeBlock16Slot44*)(_This));
    return _This;
  }
  /// <summary>
  /// A LinkNode is destroyed entirely through its LayerStorageBase part.
  /// </summary>
  internal static unsafe void DestroyLinkNode(LinkNode* _This)
  {
    DestroyLayerStorage(((LayerStorageBase*)(_This)));
  }
  /// <summary>
  /// True when the slot holds no image set. nullArg is never read; it only fixes the overload's
  /// signature.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsImageSetNull(StringHandle* _Left, void* nullArg)
  {
    int isNull;
    if ((GetImageSetFromBrz((NativeBlock16Slot44*)(_Left)) == null))
    {
      isNull = 1;
    }
    else
    {
      isNull = 0;
    }
    bool result = isNull != 0;
    return result;
  }
  /// <summary>
  /// Reads the GCHandle stored in the first word and casts its target to DSysButton. A target of
  /// another type throws InvalidCastException, and a null target returns null.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe DSysButton GetSysButton(SysButtonHandle* _This)
  {
    DSysButton result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    // Converting a zero IntPtr to GCHandle throws InvalidOperationException, so this fails after
    // FreeSysButtonHandle or before InitSysButtonHandle.
    GCHandle handle = (GCHandle)pointer;
    object target = handle.Target;
    result = (DSysButton)target;
    return result;
  }
  /// <summary>
  /// Does exactly the same as GetSysButton.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe DSysButton ToSysButton(SysButtonHandle* _This)
  {
    DSysButton result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    object target = handle.Target;
    result = (DSysButton)target;
    return result;
  }
  /// <summary>
  /// Retargets the existing handle instead of allocating a new one. The slot keeps the same handle
  /// value, and the old target becomes collectible if nothing else references it.
  /// </summary>
  [SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe SysButtonHandle* SetSysButton(SysButtonHandle* _This, DSysButton t)
  {
    SysButtonHandle* result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    handle.Target = (object)t;
    result = _This;
    return result;
  }
  /// <summary>
  /// Frees the GCHandle and then clears the first word. A second call on the same slot finds zero
  /// and throws during the conversion.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe void FreeSysButtonHandle(SysButtonHandle* _This)
  {
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    // Clearing the slot afterwards keeps a stale handle value from being reused by later Get or
    // Set calls.
    handle.Free();
    *((void**)_This) = null;
  }
  /// <summary>
  /// Allocates a normal GCHandle with a null target, so the slot is valid for Set before any button
  /// exists. Each Init must be paired with a Free, or the handle leaks.
  /// </summary>
  [SecuritySafeCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe SysButtonHandle* InitSysButtonHandle(SysButtonHandle* _This)
  {
    IntPtr pointer = (IntPtr)GCHandle.Alloc((object)null);
    *((void**)_This) = pointer.ToPointer();
    return _This;
  }

  /// <summary>
  /// True when the button slot currently points to a DButton.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasButton(ContentHandle2* _This)
  {
    int hasButton;
    if ((GetButtonPtr((NativeBlock16Slot25*)(_This)) != null))
    {
      hasButton = 1;
    }
    else
    {
      hasButton = 0;
    }
    bool result = hasButton != 0;
    return result;
  }
  /// <summary>
  /// Initializes _This and then moves the contents of _Right into it. ForwardContentHandle2 returns
  /// _Right unchanged.
  /// </summary>
  internal static unsafe ContentHandle2* ResetButtonRef(ContentHandle2* _This, ContentHandle2* _Right)
  {
    InitButtonSlot(((NativeBlock16Slot25*)(_This)));
    MoveButtonSlot(((NativeBlock16Slot25*)(_This)), ((NativeBlock16Slot25*)(ForwardContentHandle2(_Right))));
    return _This;
  }
  /// <summary>
  /// Same GCHandle read as GetSysButton, cast to ControlTemplate.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe System.Windows.Controls.ControlTemplate GetTemplate(TemplateHandle* _This)
  {
    System.Windows.Controls.ControlTemplate result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    object target = handle.Target;
    result = (System.Windows.Controls.ControlTemplate)target;
    return result;
  }
  /// <summary>
  /// Move construction: initializes the destination and then moves the image set from _Right.
  /// </summary>
  internal static unsafe StringHandle* MoveStringHandle(StringHandle* _This, StringHandle* _Right)
  {
    InitImageSetSlot((NativeBlock16Slot44*)(_This));
    MoveImageSetSlot((NativeBlock16Slot44*)(_This), ((NativeBlock16Slot44*)(ForwardStringHandle(_Right))));
    return _This;
  }
  /// <summary>
  /// Copy construction: initializes the destination and then assigns from _Other through
  /// AssignImageSetSlot. Compare MoveStringHandle, which moves instead.
  /// </summary>
  [SpecialName]
  internal static unsafe StringHandle* InitStringHandle(StringHandle* _This, StringHandle* _Other)
  {
    InitImageSetSlot((NativeBlock16Slot44*)(_This));
    AssignImageSetSlot(((NativeBlock16Slot44*)(_This)), _Other);
    return _This;
  }
  /// <summary>
  /// Always destroys the contents. Bit 0 of flags decides whether the 16-byte block is also freed:
  /// flags 1 destroys and frees, flags 0 only destroys. The same address is returned in both cases.
  /// </summary>
  internal static unsafe void* DeleteContentScalar(ContentScalar* _This, uint flags)
  {
    DestroyContentScalar(_This);
    if ((flags & 0x00000001) != 0)
    {
      @delete(((void*)(_This)), (ulong)16);
    }
    void* result;
    result = (void*)_This;
    return result;
  }
  /// <summary>
  /// Initializes the slot and then transfers the button from _Other into it.
  /// </summary>
  internal static unsafe ContentScalar* ConstructContentScalar(ContentScalar* _This, ContentHandle2* _Other)
  {
    InitButtonSlot(((NativeBlock16Slot25*)(_This)));
    TransferButtonSlot(((NativeBlock16Slot25*)(_This)), ((NativeBlock16Slot25*)(_Other)));
    return _This;
  }
  /// <summary>
  /// Identity function that returns its argument for Move and Reset calls.
  /// </summary>
  internal static unsafe ContentHandle2* ForwardContentHandle2(ContentHandle2* _Arg)
  {
    ContentHandle2* _Result;
    _Result = _Arg;
    return _Result;
  }
  internal static unsafe StringHandle* ForwardStringHandle(StringHandle* _Arg)
  {
    StringHandle* _Result;
    _Result = _Arg;
    return _Result;
  }
  /// <summary>
  /// True when the menu slot holds no DMenuItem. nullArg is ignored.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsMenuItemNull(MenuHandle* _Left, void* nullArg)
  {
    int isNull;
    if ((GetMenuItem((NativeBlock16Slot48*)(_Left)) == null))
    {
      isNull = 1;
    }
    else
    {
      isNull = 0;
    }
    bool result = isNull != 0;
    return result;
  }
  /// <summary>
  /// Destroys the button slot held inside the scalar; DeleteContentScalar calls this before any
  /// free.
  /// </summary>
  internal static unsafe void DestroyContentScalar(ContentScalar* _This)
  {
    DestroyButtonSlot(((NativeBlock16Slot25*)(_This)));
  }
  /// <summary>
  /// Swaps the two image-set slots through their NativeBlock16Slot44 views.
  /// </summary>
  internal static unsafe void SwapStringHandles(StringHandle* _This, StringHandle* _Other)
  {
    SwapImageSetSlots(((NativeBlock16Slot44*)(_This)), ((NativeBlock16Slot44*)(_Other)));
  }
  /// <summary>
  /// Initializes the menu slot and then constructs it from _Right, passed through ForwardHd,
  /// together with _Px.
  /// </summary>
  internal static unsafe MenuHandle* ConstructMenuHandle(MenuHandle* _This, ContextSource* _Right, DMenuItem* _Px)
  {
    InitMenuItemSlot(((NativeBlock16Slot48*)(_This)));
    ConstructMenuItemSlot(((NativeBlock16Slot48*)(_This)), ForwardHd(_Right), _Px);
    return _This;
  }
  /// <summary>
  /// Same initialize-then-construct order as ConstructPanelAssignable, applied to a button slot.
  /// </summary>
  internal static unsafe ContentHandle2* ConstructButtonRef(ContentHandle2* _This, AnimViewSource* _Right, DButton* _Px)
  {
    InitButtonSlot(((NativeBlock16Slot25*)(_This)));
    ConstructButtonSlot(((NativeBlock16Slot25*)(_This)), _Right, _Px);
    return _This;
  }
  /// <summary>
  /// Identity function for a DImageSet double pointer.
  /// </summary>
  internal static unsafe DImageSet** ForwardImageSetPtr(DImageSet** _Arg)
  {
    DImageSet** _Result;
    _Result = _Arg;
    return _Result;
  }
  /// <summary>
  /// Placement overload for PlacementScopeB. It returns _Where and ignores size.
  /// </summary>
  internal static unsafe void* PlaceNew(ulong size, void* _Where, PlacementScopeB.__clr_placement_new_t tag)
  {
    void* result;
    result = _Where;
    return result;
  }
  /// <summary>
  /// Initializes only the NativeBlock16Slot40 list slot.
  /// </summary>
  internal static unsafe ListHandle* InitListHandle(ListHandle* _This)
  {
    InitListSlot(((NativeBlock16Slot40*)(_This)));
    return _This;
  }
  /// <summary>
  /// True when the container holds no DTextField. nullArg is ignored.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsTextFieldNull(ListRight* _Left, void* nullArg)
  {
    int isNull;
    if ((GetDTextFieldFromContainer((NativeBlock16Slot64*)(_Left)) == null))
    {
      isNull = 1;
    }
    else
    {
      isNull = 0;
    }
    bool result = isNull != 0;
    return result;
  }
  /// <summary>
  /// Same free-then-clear sequence as FreeSysButtonHandle, with the same rule against a second
  /// call.
  /// </summary>
  [SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe void FreeHandleSlot(HandleSlot* _This)
  {
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    handle.Free();
    *((void**)_This) = null;
  }
  /// <summary>
  /// Allocates a null-target GCHandle into the slot. FreeHandleSlot must release it later.
  /// </summary>
  [SecuritySafeCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe HandleSlot* InitHandleSlot(HandleSlot* _This)
  {
    IntPtr pointer = (IntPtr)GCHandle.Alloc((object)null);
    *((void**)_This) = pointer.ToPointer();
    return _This;
  }
  /// <summary>
  /// Destroys the list slot set up by InitListHandle.
  /// </summary>
  internal static unsafe void DestroyListHandle(ListHandle* _This)
  {
    DestroyListSlot(((NativeBlock16Slot40*)(_This)));
  }
  /// <summary>
  /// Placement overload for PlacementScopeC. It returns _Where.
  /// </summary>
  internal static unsafe void* PlaceNew(ulong size, void* _Where, PlacementScopeC.__clr_placement_new_t tag)
  {
    void* result;
    result = _Where;
    return result;
  }
  /// <summary>
  /// Always returns true, whatever _This points to.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsViewXp(DViewXp* _This)
  {
    bool result;
    result = true;
    return result;
  }
  internal static unsafe void XpPathClose(DDisplayPathXP* _This)
  {
  }
  internal static unsafe void XpPathAddRect(DDisplayPathXP* _This, DRect rect)
  {
  }
  internal static unsafe void XpPathAddEllipse(DDisplayPathXP* _This, DRect rect)
  {
  }
  internal static unsafe void XpPathMoveTo(DDisplayPathXP* _This, DPoint point)
  {
  }
  internal static unsafe void XpPathLineTo(DDisplayPathXP* _This, DPoint point)
  {
  }
  internal static unsafe void XpPathGetBounds(DDisplayPathXP* _This, DRect* bounds)
  {
  }
  internal static unsafe void XpFillRect(DGraphicsContextXP* _This, DRect rect)
  {
  }
  internal static unsafe void XpStrokeRect(DGraphicsContextXP* _This, DRect rect)
  {
  }
  internal static unsafe void XpFillEllipse(DGraphicsContextXP* _This, DRect rect)
  {
  }
  internal static unsafe void XpStrokeEllipse(DGraphicsContextXP* _This, DRect rect)
  {
  }
  /// <summary>
  /// Destroys the color it receives, so ownership passes here and the caller must not destroy it
  /// again.
  /// </summary>
  internal static unsafe void XpSetFillColor(DGraphicsContextXP* _This, DColor* color)
  {
    DestroyColor(color);
  }
  internal static unsafe void XpSetStrokeWidth(DGraphicsContextXP* _This, double strokeWidth)
  {
  }
  /// <summary>
  /// Takes ownership of color and destroys it, as XpSetFillColor does.
  /// </summary>
  internal static unsafe void XpSetStrokeColor(DGraphicsContextXP* _This, DColor* color)
  {
    DestroyColor(color);
  }
  internal static unsafe void XpDrawText(DGraphicsContextXP* _This, ElementRef* text, DRect rect)
  {
  }
  internal static unsafe void XpDrawTextAlt(DGraphicsContextXP* _This, ElementRef* text, DRect rect)
  {
  }
  internal static unsafe void XpDrawLine(DGraphicsContextXP* _This, DPoint start, DPoint end)
  {
  }
  internal static unsafe void XpBeginLines(DGraphicsContextXP* _This, DPoint start)
  {
  }
  internal static unsafe void XpAddLine(DGraphicsContextXP* _This, DPoint next)
  {
  }
  internal static unsafe void XpEndLines(DGraphicsContextXP* _This)
  {
  }
  internal static unsafe void XpFillPath(DGraphicsContextXP* _This, DDisplayPathXP* path, DRect rect)
  {
  }
  internal static unsafe void XpStrokePath(DGraphicsContextXP* _This, DDisplayPathXP* path, DRect rect)
  {
  }
  /// <summary>
  /// Takes ownership of image and destroys it. The caller must not reuse or destroy that image
  /// afterwards.
  /// </summary>
  internal static unsafe void XpDrawImage(DGraphicsContextXP* _This, ImageHandle* image, DRect rect, double alpha)
  {
    DestroyImage(image);
  }
  /// <summary>
  /// Always returns null, so callers must handle a missing path.
  /// </summary>
  internal static unsafe DDisplayPathXP* XpCreatePath(DGraphicsContextXP* _This)
  {
    DDisplayPathXP* result;
    result = null;
    return result;
  }
  internal static unsafe void XpDrawView(DDrawViewXp* _This, DGraphicsContextXP* context, DRect visibleRect)
  {
  }
  internal static unsafe void XpSetAliased(DDrawViewXp* _This, [MarshalAs(UnmanagedType.U1)] bool aliased)
  {
  }
  /// <summary>
  /// Always destroys the graphics context. Only when bit 0 of flags is set does it also free the
  /// 216-byte block; it returns the original address either way.
  /// </summary>
  internal static unsafe void* DeleteGraphicsContext(DGraphicsContext* _This, uint flags)
  {
    DestroyGraphicsContext(_This);
    if ((flags & 0x00000001) != 0)
    {
      @delete(((void*)(_This)), (ulong)216);
    }
    void* result;
    result = (void*)_This;
    return result;
  }
  /// <summary>
  /// Stores the view pointer in the slot's first word for a later Invoke. The slot does not own the
  /// view.
  /// </summary>
  internal static unsafe DrawViewSlot* BindDrawViewSlot(DrawViewSlot* slot, DDrawView* _This)
  {
    *((DDrawView**)slot) = _This;
    DrawViewSlot* _Result;
    _Result = slot;
    return _Result;
  }
  /// <summary>
  /// Reads back the view stored by BindDrawViewRefSlot and passes it to HandleDrawViewChange. The
  /// slot must be bound first.
  /// </summary>
  internal static unsafe void InvokeDrawViewRefSlot(DrawViewRefSlot* _This)
  {
    HandleDrawViewChange(*(((DDrawView**)_This)));
  }
  internal static unsafe DrawViewRefSlot* BindDrawViewRefSlot(DrawViewRefSlot* slot, DDrawView* _This)
  {
    *((DDrawView**)slot) = _This;
    DrawViewRefSlot* _Result;
    _Result = slot;
    return _Result;
  }
  /// <summary>
  /// Reads the stored view pointer and adds 8480 bytes. That address is treated as a
  /// ContentElementHandle, and ParentSizeChanged is called on its managed ContentElement. The slot
  /// must be bound by BindParentSlot first.
  /// </summary>
  internal static unsafe void InvokeParentSlot(ParentSlot* _This)
  {
    GetContentElement((ContentElementHandle*)((byte*)*(((DDrawView**)_This)) + 8480)).ParentSizeChanged();
  }
  /// <summary>
  /// Binds the view that InvokeParentSlot will later use.
  /// </summary>
  internal static unsafe ParentSlot* BindParentSlot(ParentSlot* slot, DDrawView* _This)
  {
    *((DDrawView**)slot) = _This;
    ParentSlot* _Result;
    _Result = slot;
    return _Result;
  }
  /// <summary>
  /// Forwards to ViewPropertyChanged with the view viewed as its DView base.
  /// </summary>
  internal static unsafe void DrawViewPropertyChanged(DDrawView* _This, DProperty* property)
  {
    ViewPropertyChanged(((DView*)(_This)), property);
  }
  /// <summary>
  /// True when the GCHandle target is null, for example after InitBrushHandle-style null allocation
  /// or AllocBrushHandle with null. It still throws if the slot was freed.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBrushNull(BrushHandle* obj)
  {
    int isNull;
    if ((null == (object)(GetBrush(obj))))
    {
      isNull = 1;
    }
    else
    {
      isNull = 0;
    }
    bool result = isNull != 0;
    return result;
  }
  /// <summary>
  /// Same null-target test as IsBrushNull, applied to a pen.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsPenNull(PenHandle* obj)
  {
    int isNull;
    if ((null == (object)(GetPen(obj))))
    {
      isNull = 1;
    }
    else
    {
      isNull = 0;
    }
    bool result = isNull != 0;
    return result;
  }
  /// <summary>
  /// Forwards to the GetDrawView overload on the NativeBlock16Slot33 view of the handle.
  /// </summary>
  internal static unsafe DDrawView* GetDrawView(DrawViewHandle* _This)
  {
    DDrawView* result;
    result = GetDrawView(((NativeBlock16Slot33*)(_This)));
    return result;
  }
  /// <summary>
  /// Forwards to the GetScrollView overload on the NativeBlock16Slot57 view.
  /// </summary>
  internal static unsafe DScrollView* GetScrollView(ScrollLink* _This)
  {
    DScrollView* result;
    result = GetScrollView(((NativeBlock16Slot57*)(_This)));
    return result;
  }
  /// <summary>
  /// Reads the GCHandle in the first word and casts its target to ContentSection.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe ContentSection GetContentSection(ContentSectionHandle* _This)
  {
    ContentSection result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    object target = handle.Target;
    result = (ContentSection)target;
    return result;
  }
  /// <summary>
  /// Does exactly the same as GetContentSection.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe ContentSection ToContentSection(ContentSectionHandle* _This)
  {
    ContentSection result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    object target = handle.Target;
    result = (ContentSection)target;
    return result;
  }
  /// <summary>
  /// Frees the handle and zeroes the slot, as the other Free methods do.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe void FreeContentSectionHandle(ContentSectionHandle* _This)
  {
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    handle.Free();
    *((void**)_This) = null;
  }
  /// <summary>
  /// Allocates a GCHandle around t, which may be null, and stores it in the first word of the slot.
  /// </summary>
  internal static unsafe ContentSectionHandle* AllocContentSectionHandle(ContentSectionHandle* _This, ContentSection t)
  {
    IntPtr pointer = (IntPtr)GCHandle.Alloc((object)t);
    *((void**)_This) = pointer.ToPointer();
    return _This;
  }
  /// <summary>
  /// Reads the handle's target as a WPF DrawingContext.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe System.Windows.Media.DrawingContext GetDrawingContext(DrawingContextHandle* _This)
  {
    System.Windows.Media.DrawingContext result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    object target = handle.Target;
    result = (System.Windows.Media.DrawingContext)target;
    return result;
  }
  /// <summary>
  /// Retargets the existing handle to t. The slot must already hold a handle from
  /// InitDrawingContextHandle.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe DrawingContextHandle* SetDrawingContext(DrawingContextHandle* _This, System.Windows.Media.DrawingContext t)
  {
    DrawingContextHandle* result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    handle.Target = (object)t;
    result = _This;
    return result;
  }
  /// <summary>
  /// Releases the drawing context handle and clears the slot.
  /// </summary>
  [SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe void FreeDrawingContextHandle(DrawingContextHandle* _This)
  {
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    handle.Free();
    *((void**)_This) = null;
  }
  /// <summary>
  /// Creates the handle with a null target so that SetDrawingContext can fill it later.
  /// </summary>
  [SecuritySafeCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe DrawingContextHandle* InitDrawingContextHandle(DrawingContextHandle* _This)
  {
    IntPtr pointer = (IntPtr)GCHandle.Alloc((object)null);
    *((void**)_This) = pointer.ToPointer();
    return _This;
  }
  /// <summary>
  /// True when the scroll block currently references a DScrollView.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasScrollView(ScrollLink* _This)
  {
    int hasView;
    if ((GetScrollView(((NativeBlock16Slot57*)(_This))) != null))
    {
      hasView = 1;
    }
    else
    {
      hasView = 0;
    }
    bool result = hasView != 0;
    return result;
  }
  /// <summary>
  /// Destroys the NativeBlock16Slot57 block behind the link.
  /// </summary>
  internal static unsafe void DestroyScrollLink(ScrollLink* _This)
  {
    DestroyScrollBlock(((NativeBlock16Slot57*)(_This)));
  }
  /// <summary>
  /// Initializes and then moves from _Right. ForwardScrollLink returns _Right unchanged.
  /// </summary>
  internal static unsafe ScrollLink* MoveScrollLink(ScrollLink* _This, ScrollLink* _Right)
  {
    InitScrollBlock(((NativeBlock16Slot57*)(_This)));
    MoveScrollBlock(((NativeBlock16Slot57*)(_This)), ((NativeBlock16Slot57*)(ForwardScrollLink(_Right))));
    return _This;
  }
  /// <summary>
  /// Copy form of MoveScrollLink: it assigns from _Other instead of moving.
  /// </summary>
  [SpecialName]
  internal static unsafe ScrollLink* InitScrollLink(ScrollLink* _This, ScrollLink* _Other)
  {
    InitScrollBlock(((NativeBlock16Slot57*)(_This)));
    AssignScrollBlock(((NativeBlock16Slot57*)(_This)), _Other);
    return _This;
  }
  /// <summary>
  /// Reads the GCHandle target as a ContentElement; InvokeParentSlot relies on this.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe ContentElement GetContentElement(ContentElementHandle* _This)
  {
    ContentElement result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    object target = handle.Target;
    result = (ContentElement)target;
    return result;
  }
  /// <summary>
  /// Does exactly the same as GetContentElement.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe ContentElement ToContentElement(ContentElementHandle* _This)
  {
    ContentElement result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    object target = handle.Target;
    result = (ContentElement)target;
    return result;
  }
  /// <summary>
  /// Frees the handle and zeroes the slot.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe void FreeContentElementHandle(ContentElementHandle* _This)
  {
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    handle.Free();
    *((void**)_This) = null;
  }
  /// <summary>
  /// Wraps t in a new GCHandle stored in the first word.
  /// </summary>
  internal static unsafe ContentElementHandle* AllocContentElementHandle(ContentElementHandle* _This, ContentElement t)
  {
    IntPtr pointer = (IntPtr)GCHandle.Alloc((object)t);
    *((void**)_This) = pointer.ToPointer();
    return _This;
  }
  /// <summary>
  /// Reads the handle's target as a PathFigure.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe System.Windows.Media.PathFigure GetPathFigure(PathFigureHandle* _This)
  {
    System.Windows.Media.PathFigure result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    object target = handle.Target;
    result = (System.Windows.Media.PathFigure)target;
    return result;
  }
  /// <summary>
  /// Does exactly the same as GetPathFigure.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe System.Windows.Media.PathFigure ToPathFigure(PathFigureHandle* _This)
  {
    System.Windows.Media.PathFigure result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    object target = handle.Target;
    result = (System.Windows.Media.PathFigure)target;
    return result;
  }
  /// <summary>
  /// Retargets the existing handle to t.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe PathFigureHandle* SetPathFigure(PathFigureHandle* _This, System.Windows.Media.PathFigure t)
  {
    PathFigureHandle* result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    handle.Target = (object)t;
    result = _This;
    return result;
  }
  /// <summary>
  /// Frees the handle and clears the slot.
  /// </summary>
  [SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe void FreePathFigureHandle(PathFigureHandle* _This)
  {
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    handle.Free();
    *((void**)_This) = null;
  }
  /// <summary>
  /// Allocates a null-target handle for a later SetPathFigure.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [SecuritySafeCritical]
  internal static unsafe PathFigureHandle* InitPathFigureHandle(PathFigureHandle* _This)
  {
    IntPtr pointer = (IntPtr)GCHandle.Alloc((object)null);
    *((void**)_This) = pointer.ToPointer();
    return _This;
  }
  /// <summary>
  /// Reads the handle's target as a GradientBrush.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe System.Windows.Media.GradientBrush GetGradientBrush(GradientBrushHandle* _This)
  {
    System.Windows.Media.GradientBrush result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    object target = handle.Target;
    result = (System.Windows.Media.GradientBrush)target;
    return result;
  }
  /// <summary>
  /// Does exactly the same as GetGradientBrush.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe System.Windows.Media.GradientBrush ToGradientBrush(GradientBrushHandle* _This)
  {
    System.Windows.Media.GradientBrush result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    object target = handle.Target;
    result = (System.Windows.Media.GradientBrush)target;
    return result;
  }
  /// <summary>
  /// Retargets the existing handle to t.
  /// </summary>
  [SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe GradientBrushHandle* SetGradientBrush(GradientBrushHandle* _This, System.Windows.Media.GradientBrush t)
  {
    GradientBrushHandle* result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    handle.Target = (object)t;
    result = _This;
    return result;
  }
  /// <summary>
  /// Frees the handle and clears the slot.
  /// </summary>
  [SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe void FreeGradientBrushHandle(GradientBrushHandle* _This)
  {
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    handle.Free();
    *((void**)_This) = null;
  }
  /// <summary>
  /// Allocates a null-target handle for a later SetGradientBrush.
  /// </summary>
  [SecuritySafeCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe GradientBrushHandle* InitGradientBrushHandle(GradientBrushHandle* _This)
  {
    IntPtr pointer = (IntPtr)GCHandle.Alloc((object)null);
    *((void**)_This) = pointer.ToPointer();
    return _This;
  }
  /// <summary>
  /// Reads the handle's target as a WPF Pen.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe System.Windows.Media.Pen GetPen(PenHandle* _This)
  {
    System.Windows.Media.Pen result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    object target = handle.Target;
    result = (System.Windows.Media.Pen)target;
    return result;
  }
  /// <summary>
  /// Does exactly the same as GetPen.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe System.Windows.Media.Pen ToPen(PenHandle* _This)
  {
    System.Windows.Media.Pen result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    object target = handle.Target;
    result = (System.Windows.Media.Pen)target;
    return result;
  }
  /// <summary>
  /// Retargets the existing handle to t.
  /// </summary>
  [SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe PenHandle* SetPen(PenHandle* _This, System.Windows.Media.Pen t)
  {
    PenHandle* result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    handle.Target = (object)t;
    result = _This;
    return result;
  }
  /// <summary>
  /// Frees the handle and clears the slot.
  /// </summary>
  [SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe void FreePenHandle(PenHandle* _This)
  {
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    handle.Free();
    *((void**)_This) = null;
  }
  /// <summary>
  /// Copy construction: allocates a second, independent GCHandle to the same Pen object. Each copy
  /// then needs its own FreePenHandle, and freeing one leaves the other valid.
  /// </summary>
  [SpecialName]
  internal static unsafe PenHandle* InitPenHandle(PenHandle* _This, PenHandle* other)
  {
    IntPtr source = new IntPtr(*((void**)other));
    GCHandle handle = (GCHandle)source;
    IntPtr pointer = (IntPtr)GCHandle.Alloc(handle.Target);
    *((void**)_This) = pointer.ToPointer();
    return _This;
  }
  /// <summary>
  /// Allocates a null-target pen handle.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [SecuritySafeCritical]
  internal static unsafe PenHandle* InitPenHandle(PenHandle* _This)
  {
    IntPtr pointer = (IntPtr)GCHandle.Alloc((object)null);
    *((void**)_This) = pointer.ToPointer();
    return _This;
  }
  /// <summary>
  /// Reads the handle's target as a GeometryGroup.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe System.Windows.Media.GeometryGroup GetGeometryGroup(GeometryGroupHandle* _This)
  {
    System.Windows.Media.GeometryGroup result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    object target = handle.Target;
    result = (System.Windows.Media.GeometryGroup)target;
    return result;
  }
  /// <summary>
  /// Does exactly the same as GetGeometryGroup.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe System.Windows.Media.GeometryGroup ToGeometryGroup(GeometryGroupHandle* _This)
  {
    System.Windows.Media.GeometryGroup result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    object target = handle.Target;
    result = (System.Windows.Media.GeometryGroup)target;
    return result;
  }
  /// <summary>
  /// Retargets the existing handle to t.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe GeometryGroupHandle* SetGeometryGroup(GeometryGroupHandle* _This, System.Windows.Media.GeometryGroup t)
  {
    GeometryGroupHandle* result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    handle.Target = (object)t;
    result = _This;
    return result;
  }
  /// <summary>
  /// Frees the handle and clears the slot.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe void FreeGeometryGroupHandle(GeometryGroupHandle* _This)
  {
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    handle.Free();
    *((void**)_This) = null;
  }
  /// <summary>
  /// Creates a new handle to the same GeometryGroup as other, so the two handles are freed
  /// independently.
  /// </summary>
  [SpecialName]
  internal static unsafe GeometryGroupHandle* InitGeometryGroupHandle(GeometryGroupHandle* _This, GeometryGroupHandle* other)
  {
    IntPtr source = new IntPtr(*((void**)other));
    GCHandle handle = (GCHandle)source;
    IntPtr pointer = (IntPtr)GCHandle.Alloc(handle.Target);
    *((void**)_This) = pointer.ToPointer();
    return _This;
  }
  /// <summary>
  /// Allocates a null-target geometry group handle.
  /// </summary>
  [SecuritySafeCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe GeometryGroupHandle* InitGeometryGroupHandle(GeometryGroupHandle* _This)
  {
    IntPtr pointer = (IntPtr)GCHandle.Alloc((object)null);
    *((void**)_This) = pointer.ToPointer();
    return _This;
  }
  /// <summary>
  /// True when the NativeBlock16Slot33 block currently references a DDrawView.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasDrawView(DrawViewHandle* _This)
  {
    int hasView;
    if ((GetDrawView(((NativeBlock16Slot33*)(_This))) != null))
    {
      hasView = 1;
    }
    else
    {
      hasView = 0;
    }
    bool result = hasView != 0;
    return result;
  }
  /// <summary>
  /// Destroys the draw-view block.
  /// </summary>
  internal static unsafe void DestroyDrawViewHandle(DrawViewHandle* _This)
  {
    DestroyDrawViewBlock(((NativeBlock16Slot33*)(_This)));
  }
  /// <summary>
  /// Initializes the destination and then moves the block from _Right.
  /// </summary>
  internal static unsafe DrawViewHandle* MoveDrawViewHandle(DrawViewHandle* _This, DrawViewHandle* _Right)
  {
    InitDrawViewBlock(((NativeBlock16Slot33*)(_This)));
    MoveDrawViewBlock(((NativeBlock16Slot33*)(_This)), ((NativeBlock16Slot33*)(ForwardDrawViewHandle(_Right))));
    return _This;
  }
  /// <summary>
  /// Initializes the destination and then assigns from _Other, leaving _Other intact.
  /// </summary>
  [SpecialName]
  internal static unsafe DrawViewHandle* InitDrawViewHandle(DrawViewHandle* _This, DrawViewHandle* _Other)
  {
    InitDrawViewBlock(((NativeBlock16Slot33*)(_This)));
    AssignDrawViewBlock(((NativeBlock16Slot33*)(_This)), _Other);
    return _This;
  }
  /// <summary>
  /// Reads the handle's target as a WPF Brush; IsBrushNull builds on this.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe System.Windows.Media.Brush GetBrush(BrushHandle* _This)
  {
    System.Windows.Media.Brush result;
    IntPtr pointer = new IntPtr(*((void**)_This));
    GCHandle handle = (GCHandle)pointer;
    object target = handle.Target;
    result = (System.Windows.Media.Brush)target;
    return result;
  }
  /// <summary>
  /// Wraps t, which may be null, in a new GCHandle stored in the first word.
  /// </summary>
  internal static unsafe BrushHandle* AllocBrushHandle(BrushHandle* _This, System.Windows.Media.Brush t)
  {
    IntPtr pointer = (IntPtr)GCHandle.Alloc((object)t);
    *((void**)_This) = pointer.ToPointer();
    return _This;
  }
  /// <summary>
  /// Releases the pointer and then frees the 16-byte block only when bit 0 of flags is set. It
  /// returns the same address in both cases.
  /// </summary>
  internal static unsafe void* DeletePointerObjectA(PointerObjectA* _This, uint flags)
  {
    ReleasePointerA(_This);
    if ((flags & 0x00000001) != 0)
    {
      @delete(((void*)(_This)), (ulong)16);
    }
    void* result;
    result = (void*)_This;
    return result;
  }
  /// <summary>
  /// Default construction of a scroll link: only initializes the block.
  /// </summary>
  internal static unsafe ScrollLink* InitScrollLink(ScrollLink* _This)
  {
    InitScrollBlock(((NativeBlock16Slot57*)(_This)));
    return _This;
  }
  /// <summary>
  /// Same flags rule as DeletePointerObjectA, but it calls ReleasePointerB.
  /// </summary>
  internal static unsafe void* DeletePointerObjectB(PointerObjectB* _This, uint flags)
  {
    ReleasePointerB(_This);
    if ((flags & 0x00000001) != 0)
    {
      @delete(((void*)(_This)), (ulong)16);
    }
    void* result;
    result = (void*)_This;
    return result;
  }
  /// <summary>
  /// Default construction of a draw-view handle: only initializes the block.
  /// </summary>
  internal static unsafe DrawViewHandle* InitDrawViewHandle(DrawViewHandle* _This)
  {
    InitDrawViewBlock(((NativeBlock16Slot33*)(_This)));
    return _This;
  }
  /// <summary>
  /// Identity function for a DrawViewSlot pointer.
  /// </summary>
  internal static unsafe DrawViewSlot* ForwardDrawViewSlot(DrawViewSlot* _Arg)
  {
    DrawViewSlot* _Result;
    _Result = _Arg;
    return _Result;
  }
}
