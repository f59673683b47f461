/*
 * Shows one claimable reward: its large icon, amount and label, plus a lure card when the reward
 * carries a lure. Run plays a fanfare and fires the animator's claim trigger. The two private
 * handlers raise moveToNext and finished, and each does so only when it has subscribers.
 */
using System;

using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class RewardsWindowItemSlotElement : SetupableElement<ClaimableRewardItemModel>, ActionSequence
    {
        [SerializeField]
        private AssetBundleSpriteQuadContent rewardIcon;
        [SerializeField]
        private RewardAmountTextContent rewardAmountText;
        [SerializeField]
        private LureCardInjector lureCard;
        [SerializeField]
        private LockitTextContent labelText;
        [SerializeField]
        private Animator animator;
        [SerializeField]
        private ElementVisibilityStateSwitch cardVisibleSwitch;

        public event Action moveToNext;
        public event Action finished;

        public void Run()
        {
            Sound.PlaySoundEffect(SoundName.PRICE_FANFARE_1, false);
            animator.SetTrigger("claim");
        }

        protected override void OnModelChanged()
        {
            rewardIcon.AssetBundleEntryModel = model.LargeIcon;
            rewardAmountText.SetAmount(model.Amount);
            labelText.Text = model.TranslationId;
            SetupCard();
        }

        private void SetupCard()
        {
            // The card is forced active first, then the switch decides whether it shows. With no
            // lure the card is hidden without being set up, so it keeps whatever it last showed.
            lureCard.Component.ForceActive();
            if (model.Lure != null)
            {
                cardVisibleSwitch.Switch(ElementVisibilityStateSwitch.State.VISIBLE);
                lureCard.Component.Setup(model.Lure);
            }
            else
            {
                cardVisibleSwitch.Switch(ElementVisibilityStateSwitch.State.HIDDEN);
            }
        }

        /// <summary>
        /// The null check stops the call from throwing when nothing has subscribed.
        /// </summary>
        private void OnClaimAnimationPartFinished()
        {
            if (moveToNext != null)
            {
                moveToNext();
            }
        }

        private void OnClaimAnimationFinished()
        {
            if (finished != null)
            {
                finished();
            }
        }
    }
}
