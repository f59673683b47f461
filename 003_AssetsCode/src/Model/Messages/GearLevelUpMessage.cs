/*
 * Asynchronous message of type GEAR_LEVEL_UP that carries the gear, the perk slot for the reached
 * upgrade and the level, which GearModel fills as the upgrade index plus one.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Player;

namespace Assets.Code.Model.Messages
{
    public class GearLevelUpMessage : AsynchronousMessage
    {
        public GearLevelUpMessage(GearModel gearModel, GearPerkSlotModel perk, int level)
        {
            Perk = perk;
            Gear = gearModel;
            Level = level;
        }

        public AsynchronousMessageType Type
        {
            get { return AsynchronousMessageType.GEAR_LEVEL_UP; }
        }

        public GearPerkSlotModel Perk { get; private set; }
        public GearModel Gear { get; private set; }
        public int Level { get; private set; }
    }
}
