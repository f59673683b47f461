/*
 * Holds one gear perk: its content model, looked up by perk id, and its effect models, built from
 * a server slot message or at random. Update replaces both and signals listeners, and
 * CreateFromSimpleExtendedGearInfo builds one model per perk entry of a gear. EqualValues compares
 * perks by content reference and by the value of each effect type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Equipement
{
    public class BasePerkModel : BaseUpdatableModel
    {
        public BasePerkModel()
        {
            // Starts empty, so GetEffect and EqualValues work before the first Update.
            Effects = new List<ExtendedGearPerkEffectModel>();
        }

        public void Update(PerkInSlot proto)
        {
            PerkModel = LiveContent.GetExtendedGearPerk(proto.perkId);
            Effects = proto.perkEffects.ConvertAll(e => new ExtendedGearPerkEffectModel(PerkModel, e));
            SignalUpdate();
        }

        public static List<BasePerkModel> CreateFromSimpleExtendedGearInfo(ExtendedGearSimpleInfo gear)
        {
            return gear.perkInfo.ConvertAll(perkProto =>
            {
                var perk = new BasePerkModel();
                perk.Update(perkProto);
                return perk;
            });
        }

        public ExtendedGearPerkContentModel PerkModel { get; private set; }
        public bool HasPerk => PerkModel != null;
        public IEnumerable<ExtendedGearPerkEffectModel> Effects { get; private set; }

        public ExtendedGearPerkEffectModel GetEffect(ExtendedGearPerkEffectType type)
        {
            // Takes the first effect of the matching content type, or null when there is none.
            return Effects.FirstOrDefault(e => e.ContentItem.Type == type);
        }

        public bool EqualValues(BasePerkModel compared)
        {
            // The content models are compared by reference, so two distinct but identical content
            // objects count as different.
            return HasPerk == compared.HasPerk && (object)PerkModel == (object)compared.PerkModel && EqualsEffects(compared);
        }

        bool EqualsEffects(BasePerkModel comparedPerk)
        {
            var equal = true;
            foreach (ExtendedGearPerkEffectType effectType in Enum.GetValues(typeof(ExtendedGearPerkEffectType)))
            {
                ExtendedGearPerkEffectModel effect = GetEffect(effectType), otherEffect = comparedPerk.GetEffect(effectType);
                // A type matches when both perks lack it or both have equal Value, e.g. 3 and 3;
                // one missing side makes the result false.
                equal &= (effect == null && otherEffect == null) 
                    || (effect != null && otherEffect != null && effect.Value == otherEffect.Value);
            }
            return equal;
        }

        /// <summary>
        /// Skips Update, so no SignalUpdate happens; there is one random effect per content effect.
        /// </summary>
        public static BasePerkModel Random(ExtendedGearPerkContentModel perkModel)
        {
            return new BasePerkModel
            {
                PerkModel = perkModel,
                Effects = perkModel.Effects.ConvertAll(e => ExtendedGearPerkEffectModel.Random(perkModel, e.Type))
            };
        }
    }
}
