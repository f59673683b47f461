using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Events.ShortEvents
{
  /// <summary>
  /// Condition of an event goal that registers placeholder replacements so translated texts can
  /// show the condition's value.
  /// </summary>
  public class ShortEventConditionContentModel : TranslatableEventPart
  {
    public readonly EventConditionEnumProto conditionType;
    public readonly string condition;

    public ShortEventConditionContentModel(EventConditionEnumProto type, string value)
    {
      conditionType = type;
      condition = value;
      Setup();
    }

    /// <summary>
    /// Each condition type adds the placeholders its texts may use; the types in the last group add
    /// none and leave their placeholders untouched.
    /// </summary>
    public void Setup()
    {
      // The delegates read content lazily, so the lookup runs when the text is built, not when the
      // model is created.
      TextTransformer.ReplaceDelegate del = null;
      switch (conditionType)
      {
        case EventConditionEnumProto.PLACE_IN_FISHERY_RANKING:
          // The condition here holds a fishery id, and the placeholder shows that fishery's name.
          del = () => LiveContent.GetFishery(condition).Name;
          transformer.Add("{ec_fishery}", del);
          break;
        case EventConditionEnumProto.WEIGHT_ABOVE:
          del = () => condition;
          transformer.Add("{ec_weight_bigger}", del);
          break;
        case EventConditionEnumProto.WEIGHT_BELOW:
          del = () => condition;
          transformer.Add("{ec_weight_smaller}", del);
          break;
        case EventConditionEnumProto.CATCH_FISH_OF_SIZE_AND_ABOVE:
          del = () => condition;
          transformer.Add("{ec_fish_points}", del);
          break;
        case EventConditionEnumProto.CATCH_FISH_OF_SIZE_RATING_AND_ABOVE:
          // Size rating conditions fill two placeholders from the same size category: its star
          // count and its translated name.
          del = () => LiveContent.GetFishSizeCategory(condition).StarsCount.ToString();
          transformer.Add("{ec_fish_stars}", del);
          del = () => Lockit.GetLockit(LiveContent.GetFishSizeCategory(condition).TranslationId);
          transformer.Add("{ec_fish_stars_translation}", del);
          break;
        case EventConditionEnumProto.GEAR_IS_USED:
          del = () => Lockit.GetLockit(LiveContent.GetExtendedGear(condition).TranslationId);
          transformer.Add("{ec_gear}", del);
          break;
        // For rarity conditions the condition value itself is used as the translation key.
        case EventConditionEnumProto.CATCH_FISH_OF_RARITY:
          del = () => Lockit.GetLockit(condition);
          transformer.Add("{ec_rarity}", del);
          break;
        case EventConditionEnumProto.BEAT_WITH_RARITY:
          del = () => Lockit.GetLockit(condition);
          transformer.Add("{ec_rarity}", del);
          break;
        case EventConditionEnumProto.BEAT_WITH_TITLE:
          del = () => Lockit.GetLockit(LiveContent.GetFish(condition).TranslationId);
          transformer.Add("{ec_fish}", del);
          break;
        case EventConditionEnumProto.BEAT_WITH_BOOSTER:
          // Booster names are upper-cased, unlike the other translated names.
          del = () => Lockit.GetLockit(LiveContent.GetBooster(condition).TranslationId).ToUpper();
          transformer.Add("{ec_booster}", del);
          break;
        case EventConditionEnumProto.BEAT_WITH_BUFF:
          del = () => Lockit.GetLockit(LiveContent.GetBuff(condition).TranslationId);
          transformer.Add("{ec_buff}", del);
          break;
        case EventConditionEnumProto.BEAT_WITH_LURE:
          del = () => Lockit.GetLockit(LiveContent.GetLure(condition).TranslationId);
          transformer.Add("{ec_lure}", del);
          break;
        // Both experience conditions share the "{ec_level}" placeholder and show the raw value.
        case EventConditionEnumProto.EXPERIENCE_GREATER:
        case EventConditionEnumProto.EXPERIENCE_IN_FISHERY_GREATER:
          del = () => condition;
          transformer.Add("{ec_level}", del);
          break;
        case EventConditionEnumProto.CARD_ACCUMULATE_STREAK:
        case EventConditionEnumProto.CARD_MIN_RESULT:
          del = () => condition;
          transformer.Add("{ec_streak}", del);
          break;
        case EventConditionEnumProto.GEAR_PERK_IS_USED:
          del = () => Lockit.GetLockit(LiveContent.GetExtendedGearPerk(condition).TranslationId);
          transformer.Add("{ec_perk}", del);
          break;
        // Prefix and suffix conditions both fill "{ec_place}" with the raw value.
        case EventConditionEnumProto.BATTLETAG_PREFIX:
        case EventConditionEnumProto.BATTLETAG_SUFFIX:
          del = () => condition;
          transformer.Add("{ec_place}", del);
          break;
        case EventConditionEnumProto.PLACE_IN_GLOBAL_RANKING:
        case EventConditionEnumProto.PLACE_ON_FISHPASS:
        case EventConditionEnumProto.PLACE_IN_THRESHOLD:
        case EventConditionEnumProto.PLAYER_LEVEL_GREATER:
        case EventConditionEnumProto.PLAYER_LEVEL_EXACT:
        case EventConditionEnumProto.BEAT_WITH_FISH_LEVEL:
        case EventConditionEnumProto.COMMITED_FACE_TO_FACE_BEFORE:
        case EventConditionEnumProto.COMMITED_FACE_TO_FACE_AFTER:
        case EventConditionEnumProto.CLAN_LEVEL_GREATER:
        case EventConditionEnumProto.CLAN_LEVEL_LESS:
        case EventConditionEnumProto.CLAN_RANK:
        case EventConditionEnumProto.FISHERY_EXPERIENCE_GREATER:
        case EventConditionEnumProto.FISHERY_EXPERIENCE_LESS:
        case EventConditionEnumProto.GEAR_PERK_STARS:
        case EventConditionEnumProto.CLAIMED_LEAGUE_REWARD:
          break;
      }
    }
  }
}
