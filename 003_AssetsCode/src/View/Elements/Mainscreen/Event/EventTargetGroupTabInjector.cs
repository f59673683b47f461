/*
 * Binds the generic button injector to EventTargetGroupTab, so EventTargetsGroupTabs can hold
 * these as a serialized array.
 */
using Assets.Code.View.Injectors;

namespace Assets.Code.View.Elements.Mainscreen.Event
{
    public class EventTargetGroupTabInjector : TemplatedButtonInjector<EventTargetGroupTab>
    {
    }

}
