/*
 * Injector for TimeBoosterElement whose InitInstance override only calls the base, so it adds no
 * behavior.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class TimeBoosterElementInjector : TemplatedInjector<TimeBoosterElement>
    {
        protected override void InitInstance()
        {
            base.InitInstance();
        }
    }
}
