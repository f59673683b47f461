/*
 * Shows one event as a main-screen tile with its title, icon, a countdown to its start or end, a
 * clan-event marker and, for short events, a threshold progress bar. UpdatableElement supplies the
 * model and calls OnModelUpdated to redraw. CheckStatusChange is called separately to play a
 * progress or threshold animation based on change flags the model carries.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.Bar;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Events;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events
{
    public class EventSimpleElement : UpdatableElement<EventModel>
    {
        public OrderedDelegate<EventModel> clicked = new OrderedDelegate<EventModel>();

        [SerializeField]
        private LockitTextContent nameText;
        [SerializeField]
        private TimerTextContent timeToEnd;
        [SerializeField]
        private TimerTextContent timeToStart;
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private Button button;
        [SerializeField]
        private Animator animator;

        [SerializeField]
        private LockitTextContent thresholdName;
        [SerializeField]
        private AssetBundleSpriteQuadContent tresholdIcon;
        [SerializeField]
        private ToggleStateSwitch startedStateSwitch;
        [SerializeField]
        private ToggleStateSwitch clanEventStateSwitch;
        [SerializeField]
        private ProgressBarScale barScale;

        private void Awake()
        {
            // The lambda reads model at click time, so the click reports the model current at that
            // moment, not the one at Awake.
            button.clicked += (Button b) => clicked.Invoke(model);
        }

        protected override void OnModelUpdated()
        {
            nameText.Text = model.TitleId;
            icon.AssetBundleEntryModel = model.Icon;

            // Only Approaching events count down to their start. Every other state, ended ones
            // included, counts down to the end time.
            if (model.Status.State == EventState.Approaching)
            {
                startedStateSwitch.Switch(false);
                timeToStart.Timestamp = model.Status.StartTime.Timestamp;
            }
            else
            {
                startedStateSwitch.Switch(true);
                timeToEnd.Timestamp = model.Status.EndTime.Timestamp;
            }

            clanEventStateSwitch.Switch(model is ClanEventModel);

            // The bar scale is optional and is used only for short events, so other event types
            // leave it untouched.
            if (barScale != null)
            {
                var shortEventModel = model as ShortEventModel;
                if (shortEventModel != null)
                {
                    // Each scale element is set up from the threshold at its ScaleIndex, so
                    // Thresholds must have an entry for every index the scale creates.
                    barScale.SetupInitializer((ProgressBarScale.ScaleElementData data) =>
                    {
                        var thresholdIconScaleBar = data.Element.GetComponent<ShortEventInfoThresholdIconElement>();
                        var thresholdData = shortEventModel.Thresholds[data.ScaleIndex];
                        thresholdIconScaleBar.Setup(thresholdData);
                    });
                    // The bar starts at 0.0, takes one split point per threshold position with its
                    // required progress, and is filled to the event's Progress.
                    barScale.Setup(0.0f, shortEventModel.ThresholdsOnBarPosition.ConvertAll(a => new SplitProgressBarParam(a.Position, a.ProgressRequired)), shortEventModel.Progress);
                }
            }
        }

        public void CheckStatusChange()
        {
            // A point change takes priority: it plays only the progress animation and skips the
            // threshold check.
            if (model.PointsChanged)
            {
                animator.SetTrigger("progress");
                return;
            }
            var shortEventModel = model as ShortEventModel;
            if (shortEventModel == null)
            {
                return;
            }
            // Only a threshold gain on a short event shows the threshold banner.
            if(shortEventModel.ProgressChange != ShortEventModel.ProgressChangeMode.ThresholdGain)
            {
                return;
            }

            thresholdName.Text = shortEventModel.LastChangedThreshold.TranslationId;
            thresholdName.Color = shortEventModel.LastChangedThreshold.Color;
            tresholdIcon.AssetBundleEntryModel = shortEventModel.LastChangedThreshold.Icon;
            // Trigger names must match the animator's parameters exactly, including "treshold".
            animator.SetTrigger("treshold");
        }
    }
}
