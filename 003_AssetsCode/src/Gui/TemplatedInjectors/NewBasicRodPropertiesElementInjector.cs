/*
 * Binds NewBasicRodPropertiesElement to the generic templated injector without extra behaviour.
 */
using Assets.Code.View.Elements.Gear.NewGear;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class NewBasicRodPropertiesElementInjector : TemplatedInjector<NewBasicRodPropertiesElement>
    {

    }
}
