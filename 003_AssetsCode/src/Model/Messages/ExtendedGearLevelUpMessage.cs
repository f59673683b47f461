/*
 * GEAR_LEVEL_UP message bundling the extended gear, the perk slot involved and the level reached.
 * All three are set once in the constructor and have no public setters.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Player;

namespace Assets.Code.Model.Messages
{
    public class ExtendedGearLevelUpMessage : AsynchronousMessage
    {
        public ExtendedGearLevelUpMessage(ExtendedGearModel gearModel, ExtendedGearPerkSlotModel perk, int level)
        {
            Perk = perk;
            ExtendedGear = gearModel;
            Level = level;
        }

        public AsynchronousMessageType Type { get { return AsynchronousMessageType.GEAR_LEVEL_UP; } }
        public ExtendedGearPerkSlotModel Perk { get; private set; }
        public ExtendedGearModel ExtendedGear { get; private set; }
        public int Level { get; private set; }
    }
}
