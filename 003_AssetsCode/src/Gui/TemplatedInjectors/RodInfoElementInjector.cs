/*
 * Injector for RodInfoElement that adds nothing to TemplatedInjector.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
	class RodInfoElementInjector : TemplatedInjector<RodInfoElement>
	{
	}
}
