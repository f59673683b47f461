/*
 * Models one condition of a short event goal and, on construction, registers text placeholders
 * whose values come from the condition. Setup picks placeholders by condition type and adds each
 * with a delegate to the transformer inherited from TranslatableEventPart; the delegates are
 * lambdas, so the LiveContent and Lockit lookups run only when a delegate is invoked, not during
 * construction. Types with plain values insert the condition string as is, while id-based types
 * resolve the id to a translated name.
 */
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Events.ShortEvents
{
  public class ShortEventConditionContentModel : TranslatableEventPart
  {
    /// <summary>
    /// Selects which placeholders Setup registers; condition holds the value that is either shown
    /// as is or used as an id or lockit key, depending on this type.
    /// </summary>
    public readonly EventConditionEnumProto conditionType;
    public readonly string condition;

    public ShortEventConditionContentModel(EventConditionEnumProto type, string value)
    {
      conditionType = type;
      condition = value;
      Setup();
    }

    public void Setup()
    {
      // Reused for each registration; Add has already received the previous delegate, so
      // reassigning del, as the STARS case does, does not change what was registered.
      TextTransformer.ReplaceDelegate del = null;
      switch (conditionType)
      {
        case EventConditionEnumProto.FISHERY:
          del = () => LiveContent.GetFishery(condition).Name;
          transformer.Add("{ec_fishery}", del);
          break;
        case EventConditionEnumProto.WEIGHT_BIGGER:
          del = () => condition;
          transformer.Add("{ec_weight_bigger}", del);
          break;
        case EventConditionEnumProto.WEIGHT_SMALLER:
          del = () => condition;
          transformer.Add("{ec_weight_smaller}", del);
          break;
        case EventConditionEnumProto.EC_POINTS:
          del = () => condition;
          transformer.Add("{ec_fish_points}", del);
          break;
        // Stars registers two placeholders from the same size category: its star count as text and
        // its translated name.
        case EventConditionEnumProto.STARS:
          del = () => LiveContent.GetFishSizeCategory(condition).StarsCount.ToString();
          transformer.Add("{ec_fish_stars}", del);
          del = () => Lockit.GetLockit(LiveContent.GetFishSizeCategory(condition).TranslationId);
          transformer.Add("{ec_fish_stars_translation}", del);
          break;
        case EventConditionEnumProto.GEAR:
          del = () => Lockit.GetLockit(LiveContent.GetExtendedGear(condition).TranslationId);
          transformer.Add("{ec_gear}", del);
          break;
        // Fish and lure rarity both fill "{ec_rarity}", using the condition itself as the lockit
        // key.
        case EventConditionEnumProto.FISH_RARITY:
          del = () => Lockit.GetLockit(condition);
          transformer.Add("{ec_rarity}", del);
          break;
        case EventConditionEnumProto.LURE_RARITY:
          del = () => Lockit.GetLockit(condition);
          transformer.Add("{ec_rarity}", del);
          break;
        case EventConditionEnumProto.FISH_ID:
          del = () => Lockit.GetLockit(LiveContent.GetFish(condition).TranslationId);
          transformer.Add("{ec_fish}", del);
          break;
        case EventConditionEnumProto.BOOSTER_ID:
          // Only the booster name is upper-cased after translation.
          del = () => Lockit.GetLockit(LiveContent.GetBooster(condition).TranslationId).ToUpper();
          transformer.Add("{ec_booster}", del);
          break;
        case EventConditionEnumProto.BUFF_ID:
          del = () => Lockit.GetLockit(LiveContent.GetBuff(condition).TranslationId);
          transformer.Add("{ec_buff}", del);
          break;
        case EventConditionEnumProto.LURE_ID:
          del = () => Lockit.GetLockit(LiveContent.GetLure(condition).TranslationId);
          transformer.Add("{ec_lure}", del);
          break;
        // Both level conditions share the "{ec_level}" placeholder and show the raw value.
        case EventConditionEnumProto.LURE_LVL:
        case EventConditionEnumProto.ROD_LEVEL:
          del = () => condition;
          transformer.Add("{ec_level}", del);
          break;
        case EventConditionEnumProto.MAX_STREAK:
        case EventConditionEnumProto.MIN_STREAK:
          del = () => condition;
          transformer.Add("{ec_streak}", del);
          break;
        case EventConditionEnumProto.PERK_ID:
          del = () => Lockit.GetLockit(LiveContent.GetExtendedGearPerk(condition).TranslationId);
          transformer.Add("{ec_perk}", del);
          break;
        // Best and worst place conditions both fill "{ec_place}" with the raw value.
        case EventConditionEnumProto.BEST_PLACE:
        case EventConditionEnumProto.WORST_PLACE:
          del = () => condition;
          transformer.Add("{ec_place}", del);
          break;
        // These types register no placeholder; the switch has no default, so any type not listed
        // also registers nothing.
        case EventConditionEnumProto.EC_FISH_PROBABILITY:
        case EventConditionEnumProto.FISH_WEIGHT:
        case EventConditionEnumProto.ROD_DAMAGE:
        case EventConditionEnumProto.SURRENDED:
        case EventConditionEnumProto.TOTAL_WIN:
        case EventConditionEnumProto.RESOURCE_NAME:
        case EventConditionEnumProto.DUEL:
        case EventConditionEnumProto.EC_DUEL_RESULT:
        case EventConditionEnumProto.ROD_FISHERY:
        case EventConditionEnumProto.ROD_TAG:
        case EventConditionEnumProto.ROD_PROPERTY_ID:
        case EventConditionEnumProto.ROD_PROPERTY_VALUE:
        case EventConditionEnumProto.ROD_ID:
        case EventConditionEnumProto.PERK_RARITY:
        case EventConditionEnumProto.TAG:
          break;
      }
    }
  }
}
