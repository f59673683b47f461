using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.ExtendedGear
{
    /// <summary>
    /// A step of a gear's upgrade line: the proficiency needed to reach it, the bonuses it gives
    /// and the perk slots it opens.
    /// </summary>
    public class ExtendedGearUpgradeContentModel
    {
        public ExtendedGearUpgradeContentModel(ExtendedGearUpgradeProto msg)
        {
            Id = msg.id;
            DamageBonus = msg.damageBonus;
            ProbabilityBonus = msg.probabilityBonus;
            ProficiencyNeeded = msg.profficiencyNeeded;
            Perks = msg.perk;
            Shuffles = msg.shuffles;
        }

        public string Id { get; private set; }
        public float DamageBonus { get; private set; }
        public float ProbabilityBonus { get; private set; }
        public int ProficiencyNeeded { get; private set; }

        /// <summary>Ids of the perks this step offers, one slot each.</summary>
        public List<string> Perks { get; private set; }

        /// <summary>Ids of the perk shuffles available from this step.</summary>
        public List<string> Shuffles { get; private set; }

        /// <summary>A perk drawn from Perks, each equally likely; null for a step without perks.</summary>
        public ExtendedGearPerkContentModel RandomPerk()
        {
            return Perks.Count == 0 ? null : LiveContent.GetExtendedGearPerk(Perks[UnityEngine.Random.Range(0, Perks.Count)]);
        }
    }
}
