using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.ExtendedGear
{
    /// <summary>The perk shuffles a gear offers and the perks they draw from.</summary>
    public class PerksShuffleContentModel
    {
        private readonly List<string> perkIds;

        public PerksShuffleContentModel(PerksShuffleProto msg, Dictionary<string, ExtendedGearShuffleContentModel> allShuffles)
        {
            Shuffles = msg.shuffles.Where(allShuffles.ContainsKey).Select(id => allShuffles[id]).ToList();
            perkIds = msg.perks;
        }

        public List<ExtendedGearShuffleContentModel> Shuffles { get; private set; }

        public List<ExtendedGearPerkContentModel> Perks { get { return perkIds.ConvertAll(LiveContent.GetExtendedGearPerk); } }

        /// <summary>A perk drawn from Perks, each equally likely.</summary>
        public ExtendedGearPerkContentModel RandomPerk()
        {
            return perkIds.Count == 0 ? null : LiveContent.GetExtendedGearPerk(perkIds[UnityEngine.Random.Range(0, perkIds.Count)]);
        }
    }
}
