/*
 * Shows one progress condition of a fishery as a name, a "value/max" count and a fulfilled or
 * not-fulfilled state. The serialized type chooses which pair of FisheryModel counts and which
 * translation id are used. SetupType can change it at runtime and redraws from the last model
 * passed to Setup.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Profile
{
    public class ProfileProgressConditionElement : MonoBehaviour {

        [SerializeField]
        private ConditionType type;
        [SerializeField] private TextContent nameText;
        [SerializeField] private TextContent valueText;
        [SerializeField] private FisheryProgressConditionStateSwitch progressStateSwitch;

        /// <summary>
        /// Kept so that SetupType can redraw with the new type without a fresh Setup call.
        /// </summary>
        private FisheryModel model;

        public enum ConditionType
        {
            BOSS, FISH, COLLECTIONS, STORY_QUEST
        }

        /// <summary>
        /// Redraws only if the type actually changes and a model has already been given. Otherwise
        /// the new type takes effect on the next Setup.
        /// </summary>
        public void SetupType(ConditionType type) {
            if (this.type != type) {
                this.type = type;
                if (model != null) {
                    Setup(model);
                }
            }
        }

        /// <summary>
        /// The state is fulfilled when value reaches max, e.g. 3/5 is NotFulfilled and 5/5 is
        /// Fulfilled. Since 0 &lt; 0 is false, 0/0 also shows as Fulfilled.
        /// </summary>
        public void Setup(FisheryModel model) {
            this.model = model;
            // The translation id is written as the text; the LockitTextContent comes from
            // elsewhere, but this field is a TextContent.
            nameText.Text = GetTranslationId();
            int value, maxValue;
            GetValueAndMaxValue(out value, out maxValue);
            valueText.Text = value + "/" + maxValue;
            progressStateSwitch.Switch(value < maxValue
                                           ? FisheryProgressConditionStateSwitch.State.NotFulfilled
                                           : FisheryProgressConditionStateSwitch.State.Fulfilled);
        }

        private string GetTranslationId() {
            switch (type)
            {
                case ConditionType.BOSS:
                    return "profileProgressConditionBoss";
                case ConditionType.FISH:
                    return "profileProgressConditionFish";
                case ConditionType.COLLECTIONS:
                    return "profileProgressConditionCollections";
                case ConditionType.STORY_QUEST:
                    return "profileProgressConditionQuests";
            }

            // Reached only for a type outside the four listed cases.
            return null;
        }

        private void GetValueAndMaxValue(out int value, out int maxValue) {
            // Both start at 0, so a type with no case shows "0/0" and counts as fulfilled.
            value = 0; maxValue = 0;
            switch (type)
            {
                case ConditionType.BOSS:
                    value = model.CompletedBossQuestCount;
                    maxValue = model.BossQuestCount;
                    break;
                case ConditionType.COLLECTIONS:
                    value = model.CompletedCollectionCount;
                    maxValue = model.TotalCollectionCount;
                    break;
                case ConditionType.STORY_QUEST:
                    value = model.CompletedStoryQuestCount;
                    maxValue = model.StoryQuestCount;
                    break;
                case ConditionType.FISH:
                    value = model.CaughtFishCount;
                    // The maximum is NoSpecialFishCount, not a total of all fish.
                    maxValue = model.NoSpecialFishCount;
                    break;
            }
        }
    }
}
