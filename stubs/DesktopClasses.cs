/*
 * Stand-in for the native desktop layer (the missing native half of the desktop classes and of
 * 002_Obratia/src/Module1.ListNodes.cs and Module1.ControlHolders.cs): the functions those files
 * call and nothing defines. Releasing a block frees it when bit 0 of the flags asks for it, a
 * pair's string key is freed with it, and a pointer handed through comes back as it went in; the
 * native WPF layer's own work (the weak view holders, the table and list storage, property
 * writes, animation completion, the invoked actions) is not rebuilt: writes report false,
 * lookups find nothing (null) and the rest does nothing.
 */
using System;

internal unsafe partial class Module1
{
	// Scalar deleting destructors: the block is freed on bit 0, and comes back either way.
	internal static void* ReleaseStoryboardCompletionHolder(br.DStoryboardCompletionHolder* p0, uint p1) => FreeOnFlag(p0, p1, (ulong)sizeof(br.DStoryboardCompletionHolder));
	internal static void* ReleaseViewProxyOwner(azf* p0, uint p1) => FreeOnFlag(p0, p1, (ulong)sizeof(azf));
	internal static void* DestroyCheckboxAt(NativeLayouts.NativeWeakTarget* p0, uint p1) => FreeOnFlag(p0, p1, (ulong)sizeof(NativeLayouts.NativeWeakTarget));
	internal static void* FreeWithOptionalDelete(NativeLayouts.ContainerHandle* p0, uint p1) => FreeOnFlag(p0, p1, (ulong)sizeof(NativeLayouts.ContainerHandle));

	/// <summary>
	/// Unlike an MSVC scalar deleting destructor, which runs the object's destructor before it
	/// checks bit 0 of the flags, this helper runs no teardown of the object's members; it only
	/// frees the block when bit 0 is set, with the size each caller passes, and returns the same
	/// pointer either way.
	/// </summary>
	static void* FreeOnFlag(void* p0, uint p1, ulong p2)
	{
		if ((p1 & 1u) != 0u)
		{
			delete(p0, p2);
		}
		return p0;
	}

	// Pointers handed through unchanged.
	internal static NativeLayouts.ContextSource** tkn(NativeLayouts.ContextSource** p0) => p0;
	internal static void* adtb(NativeLayouts.PointerBuffer* p0, DesktopInterop.da.__l2.ObjectHandle* p1) => p0;

	// The byte count of a run of 72-byte map nodes; a count whose size would not fit throws.
	internal static ulong twl(ulong p0)
	{
		if (p0 > ulong.MaxValue / 72UL)
		{
			ThrowBadArrayLength();
		}
		return p0 * 72UL;
	}

	// Storyboard completion and native actions.
	internal static bool xsh(NativeLayouts.MapHandle* p0) => false;
	internal static void InvokeStoryboardCompletion(NativeLayouts.ItemList* p0) { }
	internal static void DestructNativeAction(std.jb* p0) { }
	internal static void InvokeNativeAction(std.jb* p0) { }

	// Property writes through the native WPF layer.
	internal static object aetv(DesktopInterop.DThickness p0) => null;
	internal static object aetv(DesktopInterop.DSize p0) => null;
	internal static object aetv(DesktopInterop.DRect p0) => null;
	internal static object aetv(double p0) => null;
	internal static object aetv(bool p0) => null;
	internal static object aetv(long p0) => null;
	internal static object aetv(uint p0) => null;
	internal static object aetv(int p0) => null;
	internal static bool adho(DesktopInterop.lf* p0, object p1) => false;
	internal static void ysq(DesktopInterop.kz* p0, DesktopInterop.DRect p1) { }

	// Views.
	internal static void DesktopApplyVideoPreviewProperty(DesktopInterop.DVideoPreviewXp* p0, DesktopInterop.DProperty* p1) { }
	internal static void zsf(DesktopInterop.ld* p0) { }
	internal static void zsg(DesktopInterop.DBaseView* p0) { }
	internal static void zsy(DesktopInterop.DBaseView* p0, DesktopInterop.DProperty* p1) { }

	// Lists, maps and strings.
	internal static void tfb(NativeLayouts.ElementRef* p0) => StringTidy(p0);
	internal static bool tyb(NativeLayouts.hb* p0, NativeLayouts.hb* p1) => false;
	internal static NativeLayouts.Block72Item04* adjb(NativeLayouts.cia* p0, NativeLayouts.ElementRef* p1) => null;
	internal static NativeLayouts.Block72Item05* adpx(NativeLayouts.arb* p0, NativeLayouts.ElementRef* p1) => null;
	internal static void adkg(NativeLayouts.cid* p0) { }
	internal static void adrk(NativeLayouts.arg* p0) { }
	internal static void ador(NativeLayouts.arg* p0, NativeLayouts.cix* p1) { }
	internal static void adqe(NativeLayouts.arp* p0) { }
	internal static void acnz(NativeLayouts.xc* p0, NativeLayouts.ContextSource* p1, NativeLayouts._Container_base0* p2) { }
	internal static void adsy(NativeLayouts.NativeBlock16Slot49* p0, NativeLayouts.cak* p1) { }
	internal static void adtk(NativeLayouts.PointerBuffer* p0) { }

	// Scroll links and string handles.
	internal static void abro(NativeLayouts.NativeBlock16Slot57* p0) { }
	internal static void abse(NativeLayouts.NativeBlock16Slot57* p0, NativeLayouts.NativeBlock16Slot57* p1) { }
	internal static void abta(NativeLayouts.NativeBlock16Slot57* p0, NativeLayouts.NativeBlock16Slot57* p1) { }
	internal static void adtq(NativeLayouts.NativeBlock16Slot57* p0, NativeLayouts.AnimViewSource* p1, DesktopInterop.DScrollView* p2) { }

	// Data controller holders.
	internal static void aclc(NativeLayouts.NativeBlock16Slot30* p0) { }
	internal static void adqp(NativeLayouts.NativeBlock16Slot30* p0, NativeLayouts.ContextSource* p1, DesktopInterop.DDataController* p2) { }
	internal static void* aclz(NativeLayouts.NativeBlock16Slot30* p0) => null;

	// Table view holders.
	internal static void acmq(NativeLayouts.NativeBlock16Slot63* p0) { }
	internal static void adqb(NativeLayouts.NativeBlock16Slot63* p0) { }
	internal static void adps(NativeLayouts.NativeBlock16Slot63* p0, NativeLayouts.NativeBlock16Slot63* p1) { }
	internal static void adrb(NativeLayouts.NativeBlock16Slot63* p0, NativeLayouts.AnimViewSource* p1, DesktopInterop.DTableView* p2) { }
	internal static void* acmb(NativeLayouts.NativeBlock16Slot63* p0) => null;

	// Popup holders.
	internal static void adhw(NativeLayouts.NativeBlock16Slot52* p0) { }
	internal static void adje(NativeLayouts.NativeBlock16Slot52* p0) { }
	internal static void adix(NativeLayouts.NativeBlock16Slot52* p0, NativeLayouts.NativeBlock16Slot52* p1) { }
	internal static void adjw(NativeLayouts.NativeBlock16Slot52* p0, NativeLayouts.AnimViewSource* p1, DesktopInterop.DPopup* p2) { }

	// Disclosure holders.
	internal static void aduw(NativeLayouts.NativeBlock16Slot31* p0) { }
	internal static void advc(NativeLayouts.NativeBlock16Slot31* p0) { }
	internal static void advj(NativeLayouts.NativeBlock16Slot31* p0) { }
	internal static void advb(NativeLayouts.NativeBlock16Slot31* p0, NativeLayouts.NativeBlock16Slot31* p1) { }
	internal static void advh(NativeLayouts.NativeBlock16Slot31* p0, NativeLayouts.NativeBlock16Slot31* p1) { }
	internal static void advl(NativeLayouts.NativeBlock16Slot31* p0, NativeLayouts.AnimViewSource* p1, DesktopInterop.DDisclosure* p2) { }

	// Path control holders.
	internal static void adwq(NativeLayouts.NativeBlock16Slot51* p0) { }
	internal static void adww(NativeLayouts.NativeBlock16Slot51* p0) { }
	internal static void adxd(NativeLayouts.NativeBlock16Slot51* p0) { }
	internal static void adwv(NativeLayouts.NativeBlock16Slot51* p0, NativeLayouts.NativeBlock16Slot51* p1) { }
	internal static void adxb(NativeLayouts.NativeBlock16Slot51* p0, NativeLayouts.NativeBlock16Slot51* p1) { }
	internal static void adxf(NativeLayouts.NativeBlock16Slot51* p0, NativeLayouts.AnimViewSource* p1, DesktopInterop.DPathControl* p2) { }

	// Combo box holders.
	internal static void adyn(NativeLayouts.NativeBlock16Slot27* p0) { }
	internal static void adyr(NativeLayouts.NativeBlock16Slot27* p0) { }
	internal static void adza(NativeLayouts.NativeBlock16Slot27* p0) { }
	internal static void adyq(NativeLayouts.NativeBlock16Slot27* p0, NativeLayouts.NativeBlock16Slot27* p1) { }
	internal static void adzc(NativeLayouts.NativeBlock16Slot27* p0, NativeLayouts.NativeBlock16Slot27* p1) { }
	internal static void adze(NativeLayouts.NativeBlock16Slot27* p0, NativeLayouts.AnimViewSource* p1, DesktopInterop.DComboBox* p2) { }

	// Stepper holders.
	internal static void aebj(NativeLayouts.NativeBlock16Slot62* p0) { }
	internal static void aebn(NativeLayouts.NativeBlock16Slot62* p0) { }
	internal static void aebw(NativeLayouts.NativeBlock16Slot62* p0) { }
	internal static void aebm(NativeLayouts.NativeBlock16Slot62* p0, NativeLayouts.NativeBlock16Slot62* p1) { }
	internal static void aeby(NativeLayouts.NativeBlock16Slot62* p0, NativeLayouts.NativeBlock16Slot62* p1) { }
	internal static void aeca(NativeLayouts.NativeBlock16Slot62* p0, NativeLayouts.AnimViewSource* p1, DesktopInterop.DStepper* p2) { }

	// Slider holders.
	internal static void aedc(NativeLayouts.NativeBlock16Slot59* p0) { }
	internal static void aedg(NativeLayouts.NativeBlock16Slot59* p0) { }
	internal static void aedp(NativeLayouts.NativeBlock16Slot59* p0) { }
	internal static void aedf(NativeLayouts.NativeBlock16Slot59* p0, NativeLayouts.NativeBlock16Slot59* p1) { }
	internal static void aedr(NativeLayouts.NativeBlock16Slot59* p0, NativeLayouts.NativeBlock16Slot59* p1) { }
	internal static void aedt(NativeLayouts.NativeBlock16Slot59* p0, NativeLayouts.AnimViewSource* p1, DesktopInterop.DSlider* p2) { }

	// Radio button holders.
	internal static void aeew(NativeLayouts.NativeBlock16Slot54* p0) { }
	internal static void aefa(NativeLayouts.NativeBlock16Slot54* p0) { }
	internal static void aefj(NativeLayouts.NativeBlock16Slot54* p0) { }
	internal static void aeez(NativeLayouts.NativeBlock16Slot54* p0, NativeLayouts.NativeBlock16Slot54* p1) { }
	internal static void aefl(NativeLayouts.NativeBlock16Slot54* p0, NativeLayouts.NativeBlock16Slot54* p1) { }
	internal static void aefn(NativeLayouts.NativeBlock16Slot54* p0, NativeLayouts.AnimViewSource* p1, DesktopInterop.DRadioButton* p2) { }
	internal static void ados(NativeLayouts.NativeBlock16Slot63* p0, NativeLayouts.cgd* p1) { }
	internal static void adyz(NativeLayouts.NativeBlock16Slot27* p0, NativeLayouts.NativeExtent* p1) { }
	internal static void aebv(NativeLayouts.NativeBlock16Slot62* p0, NativeLayouts.NativeCell* p1) { }
	internal static void aedo(NativeLayouts.NativeBlock16Slot59* p0, NativeLayouts.NativeTile* p1) { }
	internal static void aefi(NativeLayouts.NativeBlock16Slot54* p0, NativeLayouts.NativeShard* p1) { }
}
