/*
 * Shows a sonar panel driven by a SonarModel. It toggles ON and OFF through a ToggleStateSwitch
 * and, while active, shows the lure's icon and name and a point range. Setup animates the panel on
 * for an active model, snaps it off for an inactive one, and always hides the cancel button;
 * callers reveal that button with SetCancelButtonVisibility. Clicking cancel snaps the panel off
 * and then invokes the model's OnCancel. One Timer task id is kept, so a pending completion
 * callback is replaced by a later Switch or removed on destroy.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class SonarElement : SetupableElement<SonarModel>, WindowPoolPart
    {
        [SerializeField] private TextContent rangeText;
        [SerializeField] private AssetBundleSpriteQuadContent icon;
        [SerializeField] private ToggleStateSwitch toggleStateSwitch;
        [SerializeField] private TextContent fishName;
        [SerializeField] private Button cancel;

        /// <summary>
        /// Delay handed to Timer.AddTask before the onComplete callback of a Switch runs.
        /// </summary>
        private const float ANIMATION_TIME = 1;

        private int timerTaskId;

        private void Start()
        {
            cancel.clicked += OnCancelClicked;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Timer.RemoveTask(timerTaskId);
        }

        public override void Setup(SonarModel model)
        {
            base.Setup(model);

            // The second argument is the instant flag, so an active model animates on (instant
            // false) and an inactive one snaps off (instant true).
            Switch(model.IsActive, !model.IsActive);

            if (model.IsActive)
            {
                SetRange(model.MinPoints, model.MaxPoints);
                icon.AssetBundleEntryModel = model.Lure.LargeIcon;
                fishName.Text = model.Lure.NameText;
            }

            SetCancelButtonVisibility(false);
        }

        private void OnCancelClicked(Button obj)
        {
            toggleStateSwitch.SwitchImmediately(ToggleStateSwitch.State.OFF);
            if (model.OnCancel != null)
                model.OnCancel();
        }

        private void SetRange(int min, int max)
        {
            // For example, MinPoints 3 and MaxPoints 8 display as 3-8.
            rangeText.Text = string.Format("{0}-{1}", min, max);
        }

        public void Switch(bool isOn, Action onComplete)
        {
            Switch(isOn, instant: false);

            // Removes any earlier pending callback, so only the onComplete of the most recent call
            // fires.
            Timer.RemoveTask(timerTaskId);

            timerTaskId = Timer.AddTask(onComplete, ANIMATION_TIME, false);
        }

        public void Switch(bool isOn, bool instant = false)
        {
            if (instant)
            {
                toggleStateSwitch.SwitchImmediately(isOn ? ToggleStateSwitch.State.ON : ToggleStateSwitch.State.OFF);
            }
            else
            {
                toggleStateSwitch.Switch(isOn);
            }

            // Switching off always hides cancel; switching on leaves its visibility as it was.
            if (!isOn)
            {
                SetCancelButtonVisibility(false);
            }
        }

        public void SetCancelButtonVisibility(bool isVisible)
        {
            cancel.gameObject.SetActive(isVisible);
        }

        public bool IsActive()
        {
            return toggleStateSwitch.Current == ToggleStateSwitch.State.ON;
        }

        public void ReloadOnPop()
        {
            toggleStateSwitch.SwitchImmediately(ToggleStateSwitch.State.OFF);
            SetCancelButtonVisibility(false);
        }
    }
}
