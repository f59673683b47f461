/*
 * Binds TemplatedInjector to ExtendedGearPerksPreviewElement and adds no members of its own.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class ExtendedGearPerksPreviewElementInjector : TemplatedInjector<ExtendedGearPerksPreviewElement>
    {
    }
}
