using Assets.Code.View.Elements;

namespace Assets.Code.Gui.TemplatedInjectors
{
    /// <summary>
    /// Template injector for RodPropertyContentSlotElement; adds no setup or behaviour here.
    /// </summary>
    class RodPropertyContentSlotElementInjector : TemplatedInjector<RodPropertyContentSlotElement>
    {
    }
}
