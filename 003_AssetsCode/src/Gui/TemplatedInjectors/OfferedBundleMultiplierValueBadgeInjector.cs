/*
 * Injector for OfferedBundleMultiplierValueBadge with no added behavior.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class OfferedBundleMultiplierValueBadgeInjector : TemplatedInjector<OfferedBundleMultiplierValueBadge>
    {
    }
}
