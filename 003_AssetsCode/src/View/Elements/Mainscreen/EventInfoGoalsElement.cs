/*
 * Builds the goal list for a multi-interval event. Setup keeps the event model and fills a tab bar
 * with one tab per interval, then selects a starting interval. Each selection runs SetupGoal,
 * which returns the pooled goal elements, fills in the goals of that interval, switches the timers
 * and day-ended state, relays out the element and raises onDayChanged. Goal clicks are filtered
 * and then forwarded as shortcuts through shortcutClicked. Subclasses supply the goal prefab and
 * can hook each newly created goal element.
 */
using System;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model.Content.Events;
using Assets.Code.Model.Events;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen.Events;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    /// <summary>
    /// Provides general support for pack layout with timers and selectable day for events
    /// </summary>
    public abstract class EventInfoGoalsElement<
        TEventModel,
        TIntervalModel,
        TGoalModel
    > : MonoBehaviour, ISetupable<TEventModel>
        where TEventModel : EventModel<TIntervalModel, TGoalModel>
        where TIntervalModel : EventIntervalModel<TGoalModel>
        where TGoalModel : EventGoalModel
    {
        [SerializeField]
        private PackLayout packLayout;

        [SerializeField]
        private PackLayout timersLayout;

        [SerializeField]
        private DynamicRadioButtons navigationBar;

        [SerializeField]
        private TextContent currentDayText;

        [SerializeField]
        private TimerTextContent timer;

        [SerializeField]
        private TimerTextContent timerStartsIn;

        [SerializeField]
        private Gui.StateSwitches.ToggleStateSwitch dayEndedStateSwitch;

        protected abstract EventGoalElement<TGoalModel>
            ElementPrefab { get; }

        public OrderedDelegate onDayChanged = new OrderedDelegate();
        public OrderedDelegate<EventShortcutContentModel> shortcutClicked = new OrderedDelegate<EventShortcutContentModel>();

        /// <summary>
        /// Together with lastStatus, this lets Setup skip the rebuild when it is called again while
        /// the event state is unchanged.
        /// </summary>
        private bool wasSetup = false;
        private TEventModel model;
        private Code.Model.Events.EventState lastStatus;

        protected virtual void OnElementCreated(EventGoalElement<TGoalModel> element)
        {

        }

        private Pool _pool;

        private Pool pool
        {
            // The pool is created lazily under this transform on first use.
            get { return _pool ?? (_pool = new Pool(transform)); }
        }

        public void Setup(TEventModel eventModel)
        {
            // A repeat call with the same event state returns before the model is replaced, so a
            // different model in the same state is not shown.
            if (wasSetup && lastStatus == eventModel.Status.State)
            {
                return;
            }
            model = eventModel;
            lastStatus = eventModel.Status.State;
            wasSetup = true;

            // Each tab selection calls SetupGoal with the chosen interval, so all goal content is
            // rebuilt per selection.
            navigationBar.OnSelectionChanged.Add((Action<DynamicRadioButtons, TIntervalModel>)SetupGoal);
            OnModelUpdated();
        }

        private void OnModelUpdated()
        {
            navigationBar.OnSelectionChanged.Add((Action<DynamicRadioButtons, TIntervalModel>)SetupGoal);
            wasSetup = true;

            // Builds one tab per interval, labelled with its title. The onSetup callback hands the
            // interval's data to the tab's EventDayTab.
            navigationBar.SetupAutomatic(model.Intervals.Select(t => new DynamicRadioButtonDefinition<TIntervalModel>
            {
                data = t,
                gameObject = null,
                text = t.Title,
                onSetup = delegate (GameObject go, object d)
                {
                    go.GetComponent<EventDayTab>().Setup(d as EventIntervalModel);
                }
            }), false);

            // With a single interval there is nothing to navigate, so the bar and the day label
            // are hidden.
            if (model.Intervals.Count == 1)
            {
                navigationBar.gameObject.SetActive(false);
                currentDayText.gameObject.SetActive(false);
            }

            // Starts on the first ACTIVE interval, else the last COMPLETED one, else the first
            // interval. For statuses [COMPLETED, COMPLETED, APPROACHING] the second interval is
            // chosen. First throws on an empty list, so there must be at least one interval.
            navigationBar.Select(model.Intervals.FirstOrDefault(t => t.Status == EventIntervalStatus.ACTIVE) ?? model.Intervals.LastOrDefault(t => t.Status == EventIntervalStatus.COMPLETED) ?? model.Intervals.First());
        }

        private void SetupGoal(DynamicRadioButtons bar, TIntervalModel interval)
        {
            // Returns every goal element to the pool before the new interval's goals are popped,
            // so elements are reused instead of piling up.
            pool.PushAll();

            interval.Goals.ForEach((Action<TGoalModel>)AddGoalElement);

            // Finished days hide the day label and the starts-in timer and show the day-ended
            // state.
            if (interval.Status == EventIntervalStatus.COMPLETED || interval.Status == EventIntervalStatus.PAST)
            {
                currentDayText.gameObject.SetActive(false);
                timerStartsIn.gameObject.SetActive(false);
                this.dayEndedStateSwitch.Switch(true);
            }
            else
            {
                this.dayEndedStateSwitch.Switch(false);
                // Mirrors the single-interval rule in OnModelUpdated.
                currentDayText.gameObject.SetActive(model.Intervals.Count != 1);
                // Any status other than ACTIVE or APPROACHING leaves both timers as they were.
                switch (interval.Status)
                {
                    case EventIntervalStatus.ACTIVE:
                        timer.Timestamp = interval.TimeToEnd.Timestamp;
                        timer.gameObject.SetActive(true);
                        timerStartsIn.gameObject.SetActive(false);
                        break;
                    case EventIntervalStatus.APPROACHING:
                        timerStartsIn.Timestamp = interval.TimeToStart.Timestamp;
                        timer.gameObject.SetActive(false);
                        timerStartsIn.gameObject.SetActive(true);
                        break;
                }
            }

            currentDayText.Text = interval.Title;

            // The timers layout is revalidated before the outer layout is resized, so the resize
            // sees the new timer visibility.
            timersLayout.Revalidate();

            ResizePackLayout();

            // Raised last, after content and layout are final.
            onDayChanged.Invoke();
        }

        private void AddGoalElement(TGoalModel progressModel)
        {
            bool created;
            // created is true only when the pool had to make a new instance, not when it reused
            // one.
            var obj = pool.Pop(ElementPrefab.gameObject, out created);
            var element = obj.GetComponent<EventGoalElement<TGoalModel>>();

            var transform = element.transform;

            transform.parent = null;
            transform.parent = this.transform;

            transform.localScale = Vector3.one;
            // Every goal element gets unit scale and a z of -30 relative to this element, whether
            // it is new or reused.
            transform.localPosition = new Vector3(0, 0, -30);

            element.Setup(progressModel);

            // Reused elements were already subscribed when they were created. Returning here keeps
            // OnClicked from being added twice and OnElementCreated from running twice for them.
            if (!created)
            {
                return;
            }

            element.clicked += OnClicked;
            OnElementCreated(element);
        }

        private void OnClicked(TGoalModel goal)
        {
            // Clicks on a finished duel goal are ignored, and a challenge goal is ignored unless
            // its id is set and present in the challenge statuses.
            if (goal.Shortcut.Type == EventShortcutType.Duel && goal.IsFinished)
            {
                return;
            }

            if (goal.Shortcut.Type == EventShortcutType.Challenge)
            {
                if (goal.Shortcut.ShortcutChallengeId == null || !Game.Instance.ChallengesManager.Statuses.ContainsKey(goal.Shortcut.ShortcutChallengeId))
                {
                    return;
                }
            }

            shortcutClicked.Invoke(goal.Shortcut);
        }

        private void ResizePackLayout()
        {
            packLayout.ResizeHeightToChildren(15f);
            packLayout.Revalidate();
        }
    }
}
