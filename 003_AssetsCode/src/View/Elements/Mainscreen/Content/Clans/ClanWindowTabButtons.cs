using Assets.Code.Gui;
using Assets.Code.Gui.TabLayouts;
using Assets.Code.Gui.TemplatedInjectors;

namespace Assets.Code.View.Elements.Mainscreen.Content.Clans
{
    /// <summary>
    /// The clan window's tab bar: one button with a notification badge per tab, showing the
    /// selected tab's panel.
    /// </summary>
    public class ClanWindowTabButtons : TabLayoutWithTransition<TabButtonWithNotification, TabButtonWithNotificationInjector>
    {
        public ClanWindowTabButtons()
        {
            // When the change of tab ends, only the chosen tab's panel is shown.
            onFinishTransition = (previous, next, percent) =>
            {
                foreach (var definition in dataInOrder)
                    if (definition.gameObject != null)
                        definition.gameObject.SetActive(definition.data.Equals(next));
            };
        }
    }
}
