/*
 * Shows one fish collection as a slot: its name, one trophy per fish, a reward slot and a claim
 * state. OnModelChanged sets the name and hands the model to the reward slot, and OnModelUpdated
 * refills the trophies and picks the visual state. Reward claims from the reward slot are passed
 * on through claimedReward.
 */
using System.Linq;
using Assets.Code.Controllers.Animators;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui
{
    public class CollectionSlotElement : UpdatableElement<FishCollectionModel>
    {
        [SerializeField]
        FishTrophieElement[] fishTrophies;

        [SerializeField]
        CollectionSlotStateSwitch collectionSlotStateSwitch;

        [SerializeField]
        CollectionRewardSlot collectionRewardSlot;

        [SerializeField]
        LockitTextContent slotNameText;

        public OrderedDelegate<string> claimedReward = new OrderedDelegate<string>();

        void Awake()
        {
            // Subscribes this element's claimedReward to the reward slot's event once in Awake,
            // before any model arrives, so listeners of this element hear the slot's claims.
            collectionRewardSlot.claimedReward += claimedReward;    
        }

        public void ShowClaimRewardAnimation()
        {
            collectionRewardSlot.ShowClaimRewardAnimation();
        }

        protected override void OnModelChanged()
        {
            base.OnModelChanged();

            slotNameText.Text = model.TranslationId;
            collectionRewardSlot.Setup(model);
        }

        protected override void OnModelUpdated()
        {
            for (var i = 0; i < fishTrophies.Length; i++)
            {
                // ElementAtOrDefault returns the default value past the end of model.Fish, so with
                // 5 trophies and 3 fish the last two trophies are set up with that default.
                fishTrophies[i].Setup(model.Fish.ElementAtOrDefault(i));
            }

            // Only READY_TO_CLAIM shows as CLAIM_REWARD. Every other state shows as BASIC.
            collectionSlotStateSwitch.Switch(model.State == Enums.ClaimableModelState.READY_TO_CLAIM ? CollectionSlotStateSwitch.State.CLAIM_REWARD : CollectionSlotStateSwitch.State.BASIC);
        }
    }
}
