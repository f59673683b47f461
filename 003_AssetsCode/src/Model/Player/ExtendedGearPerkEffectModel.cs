/*
 * Pairs one perk effect content entry with a numeric value, taken either from a server PerkEffect
 * or from a random roll; both paths scale the value by 100.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    public class ExtendedGearPerkEffectModel
    {
        public ExtendedGearPerkEffectModel(ExtendedGearPerkContentModel perkContentModel, PerkEffect proto)
        {
            ContentItem = perkContentModel.GetEffect(proto.perkType);
            // The server value is scaled by 100, e.g. an effect of 0.15 becomes 15.
            Value = proto.effect * 100f;
        }

        private ExtendedGearPerkEffectModel(ExtendedGearPerkContentModel perkContentModel, ExtendedGearPerkEffectType type)
        {
            ContentItem = perkContentModel.GetEffect(type);
            // A rolled value goes through the same 100 scaling as the proto path.
            Value = 100f * ContentItem.EffectProperties.Random();
        }

        /// <summary>
        /// Public entry point to the private constructor that rolls the value.
        /// </summary>
        public static ExtendedGearPerkEffectModel Random(ExtendedGearPerkContentModel perkContentModel, ExtendedGearPerkEffectType type)
        {
            return new ExtendedGearPerkEffectModel(perkContentModel, type);
        }

        public ExtendedGearPerkEffectContentModel ContentItem { get; private set; }
        public float Value { get; private set; }
    }
}
