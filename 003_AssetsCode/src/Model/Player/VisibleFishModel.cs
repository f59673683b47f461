/*
 * Keeps one visibility model per fish, keyed by fish id and built from the backpack lures that
 * have a fish. Lock data and the set of caught fish come in through the two Update overloads.
 */
using Proto = Assets.Code.Model.Proto;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Player
{
    public class VisibleFishModel
    {
        private Dictionary<string, SingleFishVisibilityModel> visibilities;

        public VisibleFishModel(BackpackModel backpackModel)
        {
            visibilities = backpackModel.Lures
                .Where(lure => lure.Fish != null)
                .ToDictionary(lure => lure.Fish.Id, lure => new SingleFishVisibilityModel(lure));
        }

        public bool IsFishVisible(string fishId)
        {
            // The indexer throws KeyNotFoundException for a fish that has no lure here.
            return visibilities[fishId].IsVisible;
        }

        public bool IsFishActive(string fishId)
        {
            return visibilities[fishId].IsActive;
        }

        internal void Update(Proto.ActivationElementCollectionInfo activationFish)
        {
            foreach (var fish in visibilities)
            {
                // Each fish gets the activation element with its own id; Find gives null when
                // there is none.
                fish.Value.FishLock = new LockModel(activationFish.elements.Find(fishLock => fishLock.id == fish.Key));
            }
        }

        public void Update(HashSet<string> catchedFish)
        {
            foreach (var fishId in catchedFish)
            {
                visibilities[fishId].SetCaught();
            }
        }
    }
}
