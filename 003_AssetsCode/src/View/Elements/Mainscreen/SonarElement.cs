/*
 * Shows sonar state from a SonarModel. An active model turns the display on with a transition and
 * fills the range, lure icon and name; an inactive one turns it off at once. Every Setup,
 * ReloadOnPop and switch-off hides the cancel button, which appears only through
 * SetCancelButtonVisibility. Clicking cancel turns the display off and calls the model's OnCancel.
 * Switch with a callback schedules it on Timer one second later, keeping a single pending task
 * that OnDestroy removes.
 */
namespace Assets.Code.View.Elements.Mainscreen
{
    using Assets.Code.Gui;
    using Assets.Code.Model;
    using Assets.Code.Gui.AssetBundleObjects;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Utils;
    using global::Dallato;
    using System;
    using UnityEngine;

    public class SonarElement : SetupableElement<SonarModel>, WindowPoolPart
    {
        [SerializeField]
        private TextContent rangeText;
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private ToggleStateSwitch toggleStateSwitch;
        [SerializeField]
        private TextContent fishName;
        [SerializeField]
        private Button cancel;
        private const float ANIMATION_TIME = 1f;
        private int timerTaskId;

        private void OnCancelClicked(Button obj)
        {
            // Turned off without transition before the cancel callback runs.
            this.toggleStateSwitch.SwitchImmediately(ToggleStateSwitch.State.OFF);
            if (this.model.OnCancel != null)
            {
                this.model.OnCancel();
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Timer.RemoveTask(this.timerTaskId);
        }

        public override void Setup(SonarModel model)
        {
            base.Setup(model);
            if (model.IsActive)
            {
                this.Switch(true, false);
                this.SetRange(model.MinPoints, model.MaxPoints);
                this.icon.AssetBundleEntryModel = model.Lure.LargeIcon;
                this.fishName.Text = model.Lure.NameText;
            }
            else
            {
                this.Switch(false, true);
            }
            this.SetCancelButtonVisibility(false);
        }

        public bool IsActive()
        {
            // Reports the switch, not the model, so it is false after a cancel even if the model
            // is still active.
            return (this.toggleStateSwitch.Current == ToggleStateSwitch.State.ON);
        }

        public void ReloadOnPop()
        {
            this.toggleStateSwitch.SwitchImmediately(ToggleStateSwitch.State.OFF);
            this.SetCancelButtonVisibility(false);
        }

        public void SetCancelButtonVisibility(bool isVisible)
        {
            this.cancel.gameObject.SetActive(isVisible);
        }

        private void SetRange(int min, int max)
        {
            // For example, min 10 and max 25 read "10-25".
            this.rangeText.Text = $"{min}-{max}";
        }

        private void Start()
        {
            this.cancel.clicked += new Action<Button>(this.OnCancelClicked);
        }

        public void Switch(bool isOn, Action onComplete)
        {
            this.Switch(isOn, false);
            // Dropping the earlier task means only the latest onComplete runs.
            Timer.RemoveTask(this.timerTaskId);
            this.timerTaskId = Timer.AddTask(onComplete, 1f, false);
        }

        public void Switch(bool isOn, bool instant = false)
        {
            if (instant)
            {
                this.toggleStateSwitch.SwitchImmediately(isOn ? ToggleStateSwitch.State.ON : ToggleStateSwitch.State.OFF);
            }
            else
            {
                this.toggleStateSwitch.Switch(isOn);
            }
            // Turning off, instant or not, also hides the cancel button.
            if (!isOn)
            {
                this.SetCancelButtonVisibility(false);
            }
        }
    }
}
