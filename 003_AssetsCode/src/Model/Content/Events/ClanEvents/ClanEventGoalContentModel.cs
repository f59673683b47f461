/*
 * Turns a clan event goal proto into a model. The goal type is converted and the free-form string
 * parameters are indexed by id. A navigation shortcut and three optional integer settings are then
 * derived from them. The shortcut switch picks a destination per goal type and pulls fish, lure,
 * gear, fishery or challenge ids from the parameters. Each optional integer is stored as a
 * flag-plus-value pair, so the 0 left by a missing key can be told apart from an explicit zero.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Content.Events.ClanEvents
{
    public class ClanEventGoalContentModel
    {
        /// <summary>
        /// Each flag pair below is filled by GetOptionalInt: the bool says the parameter was
        /// present, and the int holds its parsed value or 0.
        /// </summary>
        private readonly bool pointsForContributionSpecified;
        private readonly int pointsForContribution;

        private readonly bool hasClanContributionLimit;
        private readonly int clanContributionLimit;

        private readonly bool hasPlayerContributionLimit;
        private readonly int playerContributionLimit;

        private readonly Dictionary<string, string> parameters;
        private readonly ClanEventGoalType type;
        public string Id { get; }
        public EventShortcutContentModel Shortcut { get; }
        public string DescriptionId { get; }
        public string AdditionalDescriptionId { get; }
        public bool UseWeightUnit { get; }

        /// <summary>
        /// Exposes the stored integer as a float; for example a score_per_contribution of "5" reads
        /// as 5.0.
        /// </summary>
        public float PointsForContribution { get { return pointsForContribution;} }

        public bool PointsForContributionSpecified { get { return pointsForContributionSpecified; } }

        public bool HasClanContributionLimit { get {
                return hasClanContributionLimit;
            }
        }
        public int ClanContributionLimit { get {
                return clanContributionLimit;
            }
        }
        public bool HasPlayerContributionLimit { get {
                return hasPlayerContributionLimit;
            }
        }
        public int PlayerContributionLimit { get {
                return playerContributionLimit;
            }
        }
        
        public ClanEventGoalContentModel(Proto.Content.ClanEventGoalProto msg)
        {
            type = ProtoEnumUtils.Convert(msg.goalType);
            Id = msg.id;
            // This has to run before RecogniseShortcut and the GetOptionalInt calls, which all
            // read this dictionary; a duplicate parameter id makes ToDictionary throw.
            parameters = msg.@params.ToDictionary(p => p.id, p => p.value);
            // Relies on type being set above, since the shortcut is chosen by a switch on it.
            Shortcut = RecogniseShortcut();
            DescriptionId = msg.description;
            AdditionalDescriptionId = msg.additionalDescription;
            GetOptionalInt("score_per_contribution", out pointsForContributionSpecified, out pointsForContribution);
            GetOptionalInt("limit", out hasClanContributionLimit, out clanContributionLimit);
            GetOptionalInt("member_limit", out hasPlayerContributionLimit, out playerContributionLimit);

            // UseWeightUnit is true for CATCH_FISH_SUMMARY goals only.
            UseWeightUnit = type == ClanEventGoalType.CATCH_FISH_SUMMARY;
        }

        /// <summary>
        /// Reads an optional integer parameter. A present key is parsed with int.Parse, which
        /// throws on non-numeric text such as "ten"; a missing key yields false and 0.
        /// </summary>
        private void GetOptionalInt(string parameterName, out bool valueExist, out int value)
        {
            if(parameters.ContainsKey(parameterName))
            {
                valueExist = true;
                value = int.Parse(parameters[parameterName]);
            } else
            {
                valueExist = false;
                value = 0;
            }
        }

        public string GetParameter(string key) { return parameters.GetOrDefault(key); }

        /// <summary>
        /// Maps the goal type to a shortcut destination and passes only the parameter ids that
        /// destination takes. For example, a CATCH_FISH goal yields a card album shortcut carrying
        /// its fish_id, lure_id and fishery parameters.
        /// </summary>
        private EventShortcutContentModel RecogniseShortcut()
        {
            switch(type)
            {
                case ClanEventGoalType.PLAY_DUEL: 
                case ClanEventGoalType.DUEL_WIN_STREAK:
                    return EventShortcutContentModel.ToDuel(GetFishId(), GetFisheryId());
                case ClanEventGoalType.CATCH_FISH:
                case ClanEventGoalType.CATCH_FISH_SUMMARY:
                case ClanEventGoalType.UPGRADE_LURE:
                case ClanEventGoalType.BEST_CATCH_FISH:
                    return EventShortcutContentModel.ToCardAlbum(GetFishId(), GetLureId(), GetFisheryId());
                case ClanEventGoalType.GET_LURE:
                case ClanEventGoalType.GET_RESOURCES:
                case ClanEventGoalType.GET_BUFF:
                case ClanEventGoalType.OPEN_BOOSTER:
                    return EventShortcutContentModel.ToShop();
                case ClanEventGoalType.DONATE_LURE:
                case ClanEventGoalType.OPEN_CHEST:
                case ClanEventGoalType.ADD_CHEST_HOOK:
                    return EventShortcutContentModel.ToClanWindow();
                case ClanEventGoalType.GET_PERK:
                case ClanEventGoalType.GET_ROD:
                case ClanEventGoalType.EVOLVE_ROD:
                case ClanEventGoalType.REDRAW_ROD:
                    return EventShortcutContentModel.ToGearWindow(GetFishId(), GetExtendedGearId(), GetFisheryId());
                case ClanEventGoalType.FINISH_CHALLENGE:
                    return EventShortcutContentModel.ToChallengeWindow(GetChallengeId());
                case ClanEventGoalType.FINISH_CHAMPIONSHIPS:
                    return EventShortcutContentModel.ToChampionshipsWindow();
            }
            // Goal types not listed above fall through to a shortcut of type None with every id
            // null.
            return new EventShortcutContentModel(EventShortcutType.None, null, null, null, null, null);
        }

        /// <summary>
        /// These helpers read raw string ids by parameter key through GetOrDefault; the values are
        /// passed on unparsed.
        /// </summary>
        private string GetFishId()
        {
            return parameters.GetOrDefault("fish_id");
        }

        private string GetLureId()
        {
            return parameters.GetOrDefault("lure_id");
        }

        private string GetExtendedGearId()
        {
            return parameters.GetOrDefault("gear_id");
        }

        private string GetFisheryId()
        {
            return parameters.GetOrDefault("fishery");
        }

        private string GetChallengeId()
        {
            return parameters.GetOrDefault("challenge_id");
        }
    }
}
