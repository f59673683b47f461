/*
 * Drives one tab of an event's target groups. Setup stores the interval model, picks the tab's
 * visual status, points its timer at the start or end time, and enables the button only when the
 * interval isn't locked. A click on the disabled tab shows its hint bubble together with the
 * shared FullscreenBlendeElement that the tab group hands in through SetBlende. HideBubble hides
 * only the bubble and leaves the blende to the caller.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Events;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.Utils;
using Assets.Code.View.Injectors;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Event
{
    public class EventTargetGroupTab : Button
    {
        [SerializeField]
        private LongEventTabStateSwitch statusSwitch;
        [SerializeField]
        private TimerTextContent timerText;
        [SerializeField]
        private TextContent title;
        [SerializeField]
        private Gui.TemplatedInjectors.HintBubbleElementInjector bubble;

        public ShortEventIntervalModel Model { get; private set; }

        private FullscreenBlendeElement blende;

        protected override void Awake()
        {
            base.Awake();
            // Subscribed once here, so ShowBubble runs on each disabledClicked event of the base
            // Button. Setup disables the tab for locked intervals.
            disabledClicked += ShowBubble;
        }

        private void ShowBubble(Button obj)
        {
            bubble.Show();
            // blende is null until SetBlende runs, so SetBlende has to be called before the first
            // disabled click reaches this line.
            blende.Show();
        }

        public void HideBubble()
        {
            bubble.Hide();
        }

        public void Setup(ShortEventIntervalModel model)
        {
            Model = model;
            statusSwitch.Switch(GetStatus());
            // A locked interval counts down to its start; any other interval counts down to its
            // end.
            timerText.Timestamp = model.IsLocked ? model.TimeToStart.Timestamp : model.TimeToEnd.Timestamp;
            title.Text = Lockit.GetLockit(model.TranslationId);

            if (model.IsLocked)
                Disable();
            else Enable();
        }

        public void SetHintOrientation(Gui.StateSwitches.HintBubbleStateSwitch.State orientation = Gui.StateSwitches.HintBubbleStateSwitch.State.BASIC)
        {
            bubble.Component.SetOrientation(orientation);
        }

        internal void SetBlende(FullscreenBlendeElement blende)
        {
            this.blende = blende;
        }


        /// <summary>
        /// Maps the model's interval status to a tab state. NEXT_UNLOCKED shows as START_IN and
        /// COMPLETED as DONE. Any status not listed falls back to AWAITING, the same as AWAITING
        /// itself.
        /// </summary>
        private LongEventTabStateSwitch.State GetStatus()
        {
            switch (Model.Status)
            {
                case EventIntervalStatus.ACTIVE:
                    return LongEventTabStateSwitch.State.ACTIVE;
                case EventIntervalStatus.PAST:
                    return LongEventTabStateSwitch.State.PAST;
                case EventIntervalStatus.COMPLETED:
                    return LongEventTabStateSwitch.State.DONE;
                case EventIntervalStatus.NEXT_UNLOCKED:
                    return LongEventTabStateSwitch.State.START_IN;
                case EventIntervalStatus.AWAITING:
                    return LongEventTabStateSwitch.State.AWAITING;
                default:
                    return LongEventTabStateSwitch.State.AWAITING;
            }
        }

    }

}
