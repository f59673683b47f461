/*
 * Pairs a boss fish with whether the player has caught it; IsCaught stays false until Update finds
 * the fish's id among the caught ids.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Fish;

namespace Assets.Code.Model.Player
{
    public class BossDataModel
    {
        public BossDataModel(FishContentModel fish)
        {
            Fish = fish;
        }

        public void Update(ICollection<string> caughtBosses)
        {
            IsCaught = caughtBosses.Contains(Fish.Id);
        }

        public FishContentModel Fish { get; private set; }
        public bool IsCaught { get; private set; }
    }
}
