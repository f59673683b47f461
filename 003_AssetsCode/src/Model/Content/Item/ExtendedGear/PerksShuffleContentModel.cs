/*
 * Resolves a gear's shuffle ids against the shared table of shuffles that was built earlier.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.ExtendedGear
{
    /// <summary>The perk shuffles a gear offers.</summary>
    public class PerksShuffleContentModel
    {
        public PerksShuffleContentModel(PerksShuffleProto msg, Dictionary<string, ExtendedGearShuffleContentModel> allShuffles)
        {
            // Ids missing from the table are dropped, while the order and any repeats in
            // msg.shuffles are kept.
            Shuffles = msg.shuffles.Where(allShuffles.ContainsKey).Select(id => allShuffles[id]).ToList();
        }

        public List<ExtendedGearShuffleContentModel> Shuffles { get; private set; }
    }
}
