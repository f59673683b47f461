/*
 * Base window for an event, filled from an event model. Setup stores the model, subscribes to its
 * statusChanged, redraws at once and then selects the Info tab. Each status change redraws the
 * title, timer, day number, info panel, the visible tabs and the status switch. OnDestroy
 * unsubscribes from the model. Selecting the Ranks tab raises rankingOpen, and shortcut clicks in
 * the info panel reach shortcutClicked.
 */
using Dallato;

using System.Linq;

using UnityEngine;

using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Managers;
using Assets.Code.Model;
using Assets.Code.Model.Content.Events;
using Assets.Code.Model.Events;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Events;

using static Assets.Code.View.Elements.Mainscreen.Events.EventWindowTabDefinitionElement;

namespace Assets.Code.View.Windows
{
    public abstract class EventWindow<TEventModel, TIntervalModel, TGoalModel> : Window, ISetupable<TEventModel>
        where TEventModel : EventModel<TIntervalModel, TGoalModel>
        where TIntervalModel : EventIntervalModel<TGoalModel>
        where TGoalModel : EventGoalModel
    {
        [SerializeField] private DynamicRadioButtons navigationBars;
        [SerializeField] private LockitTextContent eventName;
        [SerializeField] private TimerTextContent eventTimer;
        [SerializeField] private TextContent dayText;
        [SerializeField] private ShortEventStatusStateSwitch statusStateSwitch;
        [SerializeField] private EventWindowTabDefinitionElement tabs;

        /// <summary>
        /// Raised each time the Ranks tab is selected, including when it is selected again later.
        /// </summary>
        public OrderedDelegate rankingOpen = new OrderedDelegate();
        public OrderedDelegate<EventShortcutContentModel> shortcutClicked = new OrderedDelegate<EventShortcutContentModel>();

        protected TEventModel model;

        protected abstract EventInfoPanel<TEventModel, TIntervalModel, TGoalModel> InfoPanel { get; }

        /// <summary>
        /// Subclasses can hide tabs by returning false. The filter runs again on every status
        /// change, so a tab can appear or vanish while the window is open.
        /// </summary>
        protected virtual bool ShouldShowTab(EventWindowTabType tab) => true;

        public override void OnCreated()
        {
            base.OnCreated();

            navigationBars.OnSelectionChanged.Add<DynamicRadioButtons, EventWindowTabType>(OnTabSelected);
            // Adds this window's delegate to the info panel's shortcutClicked, so the panel's
            // shortcut clicks reach listeners of the window.
            InfoPanel.shortcutClicked += shortcutClicked;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            // The model is null if Setup was never called. Unsubscribing stops the model from
            // calling back into a destroyed window.
            if (model != null)
                model.statusChanged -= OnModelChanged;
        }

        public void Setup(TEventModel eventModel)
        {
            model = eventModel;
            model.statusChanged += OnModelChanged;
            // The subscription only covers later changes, so the first draw is done here. It runs
            // before ChangeTab because OnModelChanged is where the tab buttons are built.
            OnModelChanged();
            ChangeTab(EventWindowTabType.Info);
        }

        protected void ChangeTab(EventWindowTabType tabType)
        {
            navigationBars.Select(tabType);
        }

        protected virtual void OnModelChanged()
        {
            eventName.Text = model.TitleId;
            // Before the event starts, the timer counts down to the start time. In every other
            // state it counts down to the end time.
            eventTimer.Timestamp = model.Status.State == EventState.Approaching ? model.Status.StartTime.Timestamp : model.Status.EndTime.Timestamp;
            dayText.Text = model.DayNumber.ToString();

            InfoPanel.Setup(model);

            navigationBars.SetupAutomatic(tabs.Tabs.Where(t => ShouldShowTab(t.data)).Select(t => t as DynamicRadioButtonDefinition<EventWindowTabType>), false);

            statusStateSwitch.Switch(model.Status.State);
        }

        private void OnTabSelected(DynamicRadioButtons buttons, EventWindowTabType tab)
        {
            // Only the Ranks tab has an action here; other tabs only change the selection.
            if (tab == EventWindowTabType.Ranks) rankingOpen.Invoke();
        }
    }
}
