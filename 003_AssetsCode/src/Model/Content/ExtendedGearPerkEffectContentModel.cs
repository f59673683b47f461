using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    /// <summary>One effect of a gear perk and the range its value is drawn from.</summary>
    public class ExtendedGearPerkEffectContentModel
    {
        public ExtendedGearPerkEffectContentModel(ExtendedGearPerkEffectProto msg)
        {
            Type = (ExtendedGearPerkEffectType)(int)msg.effectType;
            EffectProperties = msg.effectProperties == null ? new MinMaxModel(0, 0) : new MinMaxModel(msg.effectProperties);
        }

        public ExtendedGearPerkEffectType Type { get; private set; }
        public MinMaxModel EffectProperties { get; private set; }
    }
}
