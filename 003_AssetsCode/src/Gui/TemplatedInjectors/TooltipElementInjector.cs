/*
 * Injector for TooltipElement that adds nothing to TemplatedInjector.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class TooltipElementInjector : TemplatedInjector<TooltipElement>
    {
    }


}
