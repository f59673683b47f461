/*
 * Builds a short-event goal from its target proto: a composed id, points, a contribution limit,
 * conditions and a navigation shortcut. The conditions hold typed ids (fish, lure, gear,
 * challenge). These ids feed the shortcut and also rewrite the translated description text. The
 * inherited transformer substitutes the points token.
 */
using Assets.Code.Enums;
using Assets.Code.Utils;
using System.Collections.Generic;

namespace Assets.Code.Model.Content.Events.ShortEvents
{
    public class ShortEventGoalContentModel : TranslatableEventPart
    {
        private readonly string titleTranslationId;
        private readonly List<ShortEventConditionContentModel> conditions;
        private readonly Proto.Content.EventGoalEnumProto targetType;
        private const string ID_TEMPLATE = "{0}_{1}_{2}";

        public ShortEventGoalContentModel(Proto.Content.EventTargetProto targetProto, string groupId, int index)
        {
            // Id joins groupId, the goal type name and index with underscores, adding ".best" to
            // the type name for best-of targets. For example, group "g1", CATCH_FISH_GOAL with
            // bestOf set and index 2 give "g1_CATCH_FISH_GOAL.best_2".
            Id = string.Format(ID_TEMPLATE, groupId, targetProto.goalType.ToString() + (targetProto.bestOf ? ".best" : ""), index);
            titleTranslationId = targetProto.translationId;
            Points = targetProto.points;
            conditions = targetProto.conditions.ConvertAll(c => new ShortEventConditionContentModel(c.conditionType, c.condition));
            TargetId = targetProto.ToString();
            targetType = targetProto.goalType;
            ContributionLimit = targetProto.limit;
            // A limit of -1 means no contribution limit; any other value, including 0, counts as a
            // limit.
            HashContributionLimit = targetProto.limit != -1;
            // This has to follow the assignments of conditions and targetType, which it reads.
            RecogniseShortcut();
            // Registers the {eg_points} token with a delegate that formats Points, so Translate
            // can put the points into description text.
            transformer.Add("{eg_points}", () => Points.ToString());
        }

        public int Points { get; }

        /// <summary>
        /// Zero points count as unspecified.
        /// </summary>
        public bool PointsSpecified { get { return Points != 0; } }

        public string TargetId { get; }

        public string Id { get; }

        public int ContributionLimit { get; }

        public bool HashContributionLimit { get; }

        public EventShortcutContentModel Shortcut { get; private set; }

        /// <summary>
        /// Looked up by translation id on each read, so the text is not cached here.
        /// </summary>
        private string RawDescription {get{return Lockit.GetLockit(titleTranslationId);}}

        public string Description { get {
                // Tokens are replaced first. Each condition then rewrites the result in list
                // order, so a later condition sees the earlier substitutions.
                string text = Translate(RawDescription);
                foreach(var condition in conditions)
                {
                    text = condition.Translate(text);
                }
                return text;
            }
        }

        protected void RecogniseShortcut()
        {
            // Goal types without a case keep None, though the ids below are still filled.
            EventShortcutType type = EventShortcutType.None;
            switch (targetType)
            {
                case Proto.Content.EventGoalEnumProto.FINISH_CHAMPIONSHIPS_GOAL:
                    type = EventShortcutType.Championships;
                    break;
                case Proto.Content.EventGoalEnumProto.CATCH_FISH_GOAL:
                case Proto.Content.EventGoalEnumProto.CATCH_FISH_SUMMARY_GOAL:
                case Proto.Content.EventGoalEnumProto.UPGRADE_LURE_GOAL:
                case Proto.Content.EventGoalEnumProto.BEST_CATCH_FISH_GOAL:
                    type = EventShortcutType.CardAlbum;
                    break;
                case Proto.Content.EventGoalEnumProto.GET_ROD_GOAL:
                    type = EventShortcutType.GearWindow;
                    break;
                case Proto.Content.EventGoalEnumProto.DONATE_LURE_GOAL:
                case Proto.Content.EventGoalEnumProto.OPEN_CHEST_GOAL:
                case Proto.Content.EventGoalEnumProto.ADD_CHEST_HOOK_GOAL:
                    type = EventShortcutType.ClanWindow;
                    break;
                case Proto.Content.EventGoalEnumProto.GET_LURE_GOAL:
                case Proto.Content.EventGoalEnumProto.GET_RESOURCES_GOAL:
                case Proto.Content.EventGoalEnumProto.OPEN_BOOSTER_GOAL:
                    type = EventShortcutType.Shop;
                    break;
                case Proto.Content.EventGoalEnumProto.PLAY_DUEL_GOAL:
                case Proto.Content.EventGoalEnumProto.DUEL_WIN_STREAK_GOAL:
                    type = EventShortcutType.Duel;
                    break;
                case Proto.Content.EventGoalEnumProto.FINISH_CHALLENGE_GOAL:
                    type = EventShortcutType.Challenge;
                    break;
            }
            // The fishery id is always null for short-event goals.
            Shortcut = new EventShortcutContentModel(type,
                GetIdFromCondition(Proto.Content.EventConditionEnumProto.FISH_ID), //FishId
                GetIdFromCondition(Proto.Content.EventConditionEnumProto.LURE_ID), //LureId
                GetIdFromCondition(Proto.Content.EventConditionEnumProto.GEAR), //GearId
                null, //fisheryId
                GetIdFromCondition(Proto.Content.EventConditionEnumProto.CHALLENGE_ID)); //ChallengeId
        }

        private string GetIdFromCondition(Proto.Content.EventConditionEnumProto condition)
        {
            // Returns the first condition of that type, or null when none matches.
            return conditions.Find(c => c.conditionType == condition)?.condition;
        }
    }
}
