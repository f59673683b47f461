/*
 * Binds NewRodPropertyElement to the generic templated injector, adding nothing else.
 */
using Assets.Code.View.Elements.Gear.NewGear;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class NewRodPropertyElementInjector : TemplatedInjector<NewRodPropertyElement>
    {

    }
}
