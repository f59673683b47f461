/*
 * Keeps a button and its lock visuals in step with a feature-lock model, either looked up from the
 * configured type or supplied from outside. Each model update compares the old and new lock flag
 * to detect unlocking, plays the unlock animation, then updates the state switch, the button's
 * enabled state and both locker displays, and raises changed. Clicks on the disabled button show
 * the locker's hint bubble.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.Gui
{


    [Serializable]
    public class LockFeatureElement : UpdatableElement<LockFeatureModel>
    {
        [SerializeField]
        private LockFeatureType type;

        [SerializeField]
        private TutorialLockStateSwitch stateSwitch;

        [SerializeField]
        private LockerFeatureElementInjector lockerInjector;

        [SerializeField]
        private LockerFeatureElement lockerElement;

        [SerializeField]
        private Button button;

        /// <summary>
        /// Invoked with the current lock flag after every model update.
        /// </summary>
        public OrderedDelegate<bool> changed = new OrderedDelegate<bool>();

        private bool isLocked;

        /// <summary>
        /// Falls back to a Button on the same object. Listens to disabledClicked because the button
        /// is disabled while locked. CUSTOM types get their model from outside.
        /// </summary>
        private void Awake()
        {
            if (button == null)
            {
                button = GetComponent<Button>();
            }

            if(button != null)
            {
                button.disabledClicked += OnButtonClicked;
            }

            if (type != LockFeatureType.CUSTOM)
            {
                Setup(model = type.GetLockModel());
            }
        }

        protected override void OnModelUpdated(bool firstTime)
        {
            // Uses the flag from the previous update, so it must be computed before isLocked is
            // overwritten below.
            bool unlocking = isLocked && !model.Locked;
            if(unlocking)
            {
                ShowUnlockAnimation();
            }

            stateSwitch.Lock = model.Locked;
            isLocked = model.Locked;

            if (lockerInjector != null)
            {
                lockerInjector.Component.Setup(model);
            }
            if (lockerElement != null)
            {
                lockerElement.Setup(model);
            }
            if (button != null)
            {
                button.SetEnabled(!model.Locked);
            }
            // The injector stays active during the unlocking update so its unlock animation can
            // play, while the element is hidden as soon as the feature is unlocked.
            if (lockerInjector != null)
            {
                lockerInjector.gameObject.SetActive(isLocked || unlocking);
            }
            if (lockerElement != null)
            {
                lockerElement.gameObject.SetActive(isLocked);
            }


            changed.Invoke(isLocked);
        }

        private void ShowUnlockAnimation()
        {
            if (lockerInjector != null)
            {
                lockerInjector.Component.ShowUnlockAnimation();
            }
        }

        private void OnButtonClicked(Button a)
        {
            // Disabled clicks on an unlocked feature are ignored.
            if (!model.Locked)
            {
                return;
            }

            if (lockerElement != null)
            {
                lockerElement.ShowBubble();
            }
            if (lockerInjector != null)
            {
                lockerInjector.Component.ShowBubble();
            }
        }
    }
}
