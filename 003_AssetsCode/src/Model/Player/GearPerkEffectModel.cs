/*
 * One perk effect on a piece of gear: it finds the effect's content by type and holds its value
 * scaled by 100. The public constructor takes the value from a server proto, while Random builds
 * an effect whose value is drawn from the content's effect properties.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Player
{
    public class GearPerkEffectModel
    {
        public GearPerkEffectModel(GearPerkContentModel perkContentModel, PerkEffect proto)
        {
            ContentItem = perkContentModel.GetEffect(proto.perkType);
            // Example: a proto effect of 0.15 becomes a Value of 15.
            Value = proto.effect * 100;
        }

        private GearPerkEffectModel(GearPerkContentModel perkContentModel, GearPerkEffectType type)
        {
            ContentItem = perkContentModel.GetEffect(type);
            Value = 100 * ContentItem.EffectProperties.Random();
        }

        public static GearPerkEffectModel Random(GearPerkContentModel perkContentModel, GearPerkEffectType type)
        {
            return new GearPerkEffectModel(perkContentModel, type);
        }

        public GearPerkEffectContentModel ContentItem { get; private set; }

        public float Value { get; private set; }
    }
}
