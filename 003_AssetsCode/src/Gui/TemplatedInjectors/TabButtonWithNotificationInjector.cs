/*
 * Button injector for TabButtonWithNotification that adds nothing to its base.
 */
using Assets.Code.View.Injectors;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class TabButtonWithNotificationInjector : TemplatedButtonInjector<TabButtonWithNotification>
    {

    }
}
