/*
 * Tab button that also exposes a notification element, taken from its injector's Component.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.TabbedPanels;
using UnityEngine;

namespace Assets.Code.Gui
{
    public class TabButtonWithNotification : TabButton
    {
        [SerializeField]
        private NotificationElementInjector notification;

        public NotificationElement Notification
        {
            get
            {
                return notification.Component;
            }
        }
    }
}
