using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The player's rods: evolving a rod with others, redrawing a rod property, assigning lures
    /// to the rod of a gear and marking new rods as seen.
    /// </summary>
    public class GearManager : AbstractRequestGameManager
    {
        public void EvolveRod(RodModel rod, IEnumerable<RodModel> resourceRods, Action onEvolved = null)
        {
            var request = new EvolveRodRequest { instanceId = rod.InstanceId.ToString() };
            request.resourceRods.AddRange(resourceRods.Select(r => r.InstanceId.ToString()));
            SendGeneralRequest<EvolveRodRequest, EvolveRodReply>(request, reply =>
            {
                // The rods given up leave the backpack, whose updates only add and change rods.
                if (reply.result)
                    Game.PlayerManager.Player.Backpack.RemoveRods(resourceRods.ToList());
                OnGeneralReply<EvolveRodReply>(reply.result);
            }, onEvolved);
        }

        public void RedrawRodProperty(RodModel rod, RodPropertyModel property, PriceContentModel price, Action<float> onRedrawn, Action onCancel, Action onFail)
        {
            Game.ShopManager.CheckResources(price, chosenPrice =>
            {
                SendGeneralRequest<RedrawRodPropertyRequest, RedrawRodPropertyReply>(
                    new RedrawRodPropertyRequest { instanceId = rod.InstanceId.ToString(), propertyId = property.Id, priceId = chosenPrice.Id }, reply =>
                    {
                        OnGeneralReply<RedrawRodPropertyReply>(reply.result);
                        if (reply.result)
                        {
                            onRedrawn(reply.newValue);
                        }
                    }, null, onFail);
            }, onCancel, ShopEnterModel.FromResourceDeficiency.ToRedrawRodProperty);
        }

        public void MarkRodAsSeen(RodModel rod, Action onMarked)
        {
            Game.ConnectionManager.SendData(new MarkRodAsSeenRequest { instanceId = rod.InstanceId, gearId = rod.ExtendedGearId });
            onMarked();
        }

        /// <summary>
        /// Puts the rod on the gear with the given lures.
        /// </summary>
        public void AssignLures(IExtendedGearModel gear, RodModel rod, List<LureModel> lures, Action onAssigned)
        {
            var request = new ForceAssignLureToRod { gearId = gear.Id, instanceId = rod.InstanceId.ToString() };
            request.lureIds.AddRange(lures.Select(l => l.Id));
            SendGeneralRequest<ForceAssignLureToRod, ForceAssignLureToRodReply>(request, reply => OnGeneralReply<ForceAssignLureToRodReply>(reply.result), onAssigned);
        }
    }
}
