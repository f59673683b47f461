/*
 * Wraps a shuffled perk message, keeping its shuffled id and filling the base perk from its info.
 */
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Equipement
{
    public class ShuffledPerkModel : BasePerkModel
    {
        public ShuffledPerkModel(ShuffledPerk msg)
        {
            ShuffledId = msg.shuffledId;
            Update(msg.info);
        }

        public string ShuffledId { get; }
    }
}
