/*
 * Injector for RodSilhouetteThumbnail that adds nothing to TemplatedInjector.
 */
using Assets.Code.View.Elements.Mainscreen.Gear;

namespace Assets.Code.Gui.TemplatedInjectors
{
	class RodSilhouetteThumbnailInjector : TemplatedInjector<RodSilhouetteThumbnail>{}
}
