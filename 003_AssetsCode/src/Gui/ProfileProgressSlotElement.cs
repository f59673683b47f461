/*
 * Fills one fishery row of the profile progress list. An unlocked fishery gets its name,
 * conditions, card, icon, rounded progress percentage, gear name and, when available, its best
 * rod. A locked fishery gets only its required level and locked icon. Clicking the rod thumbnail
 * opens a rod details state, and a rod changed there is shown back on the thumbnail.
 */
using System.Collections.Generic;
using Assets.Code.Controllers.Animators;
using Assets.Code.Enums;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Managers;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.GameStateMachine.Gear;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

using Assets.Code.Utils;

namespace Assets.Code.Gui
{
    public class ProfileProgressSlotElement : SetupableElement<FisheryModel>
    {
        [SerializeField]
        LockitTextContent fisheryNameText;

        [SerializeField]
        List<ProfileProgressConditionElementInjector> conditionElements;

        [SerializeField]
        FisheryLevelLockStateSwitch lockedStateSwitch;

        [SerializeField]
        FisheryCardElementInjector fisheryCard;

        [SerializeField]
        ProgressBar fisheryProgressBar;

        [SerializeField]
        TextContent fisheryUnlockLevel;

        [SerializeField]
        RodThumbnailInjector rodThumbnail;

        [SerializeField]
        AssetBundleSpriteQuadContent fisheryIcon;

        [SerializeField]
        AssetBundleSpriteQuadContent fisheryLockedIcon;

        [SerializeField]
        LockitTextContent gearId;

        void Awake()
        {
            // Subscribed once in Awake, so the handler stays the same while models change;
            // OnRodClicked reads the current model when clicked.
            rodThumbnail.Component.clicked += OnRodClicked;
        }

        protected override void OnModelChanged()
        {
            fisheryNameText.Text = model.TranslationId;
            
            if (model.IsUnlocked)
            {
                lockedStateSwitch.Switch(FisheryLevelLockStateSwitch.State.BASIC);

                conditionElements.ForEach(e => e.Component.Setup(model));
                fisheryCard.Component.Setup(model);
                
                fisheryIcon.AssetBundleEntryModel = model.SmallIcon;
                // The progress value is scaled by 100 and rounded, e.g. 0.456 becomes 46.
                fisheryProgressBar.CurrentValue = Mathf.RoundToInt(100 * model.ProgressValue);
                
                // The thumbnail shows only when the gear's rods are fully unlocked and a best rod
                // exists; otherwise it is hidden, so a rod from an earlier model does not remain
                // on screen.
                var rod = model.Player.Backpack.GetBestRod(model.ExtendedGearModel.Id);
                if (model.ExtendedGearModel.RodsFullyUnlocked && rod != null)
                {
                    rodThumbnail.gameObject.SetActive(true);
                    rodThumbnail.Component.Setup(rod);
                }
                else
                {
                    rodThumbnail.gameObject.SetActive(false);
                }

                gearId.Text = model.ExtendedGearModel.TranslationId;
            }
            else
            {
                // This branch changes only the switch state, level text and locked icon;
                // conditions, card, progress bar, rod thumbnail and gear name keep whatever they
                // held before.
                lockedStateSwitch.Switch(FisheryLevelLockStateSwitch.State.LEVEL_LOCK);
                fisheryUnlockLevel.Text = model.MinimalLevel.ToString();
                fisheryLockedIcon.AssetBundleEntryModel = model.SmallIcon;
            }
        }

        private void OnRodClicked(RodThumbnail rod)
        {
            // Each click adds a new RodDetailsState with its own rodChanged handler that refreshes
            // this thumbnail.
            var state = Game.Instance.GameStateMachine.AddState<RodDetailsState>();
            state.rodChanged += rodModel => rodThumbnail.Component.Setup(rodModel);
            state.Setup(new RodDetailsWindow.Model
            {
                Rod = rod.Model,
                Perks = model.ExtendedGearModel.Perks,
                IsWindowSimplified = false,
                ShowChangeButton = false
            });
        }
    }
}
