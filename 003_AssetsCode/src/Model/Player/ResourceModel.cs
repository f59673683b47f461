/*
 * Tracks the player's three fixed resources: soft currency, hard currency and experience. Each is
 * a ResourceModel keyed by string id and stored by ResourceType. ResourcesModel forwards each
 * resource's updates to its own SignalUpdate and sets amounts from a PlayerInfo reply. When the
 * reported player level differs from the last one seen, it also notifies the experience resource.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Item;
using Assets.Code.Model.Proto;
using ResourceType = Assets.Code.Enums.ResourceType;
using Assets.Code.Utils;
using System;
using System.Collections.Generic;

namespace Assets.Code.Model.Player
{
    public class ResourceModel : GameObjectModel
    {
        public ResourceModel(String id) : base(id)
        {

        }
    }

    public class ResourcesModel : BaseUpdatableModel
    {
        /// <summary>
        /// Starts at 0, so the first reply with general info and any resources triggers the
        /// level-change notification.
        /// </summary>
        private int previousLevel = 0;

        private Dictionary<ResourceType, ResourceModel> resources = new Dictionary<ResourceType, ResourceModel>
        {
            { ResourceType.SOFT_CURRENCY, new ResourceModel("soft_currency") },
            { ResourceType.HARD_CURRENCY, new ResourceModel("hard_currency") },
            { ResourceType.EXPERIENCE, new ResourceModel("experience") },
        };

        public ResourcesModel()
        {
            foreach (var item in resources.Values)
            {
                item.update += SignalUpdate;
            }
        }

        public void Update(PlayerInfo playerInfoReply)
        {
            Lock();

            foreach (var resource in playerInfoReply.resources)
            {
                var resourceType = ProtoEnumUtils.ToContentModel(resource.type);
                // Dictionary indexing throws KeyNotFoundException if a proto type maps to a
                // ResourceType other than the three stored here.
                resources[resourceType].SetAmount((int)resource.value);

                // This is checked inside the loop, but previousLevel is updated on the first
                // match. Example: a level change from 4 to 5 notifies once, on the first resource
                // only. A reply with no resources never notifies.
                if (playerInfoReply.generalInfo != null && previousLevel != playerInfoReply.generalInfo.level)
                {
                    SignalUpdate();
					Experience.NotifyChanged();
                    previousLevel = playerInfoReply.generalInfo.level;
                }
            }

            Unlock();
        }

        public override void Dispose()
        {
            base.Dispose();

            foreach (var item in resources.Values)
            {
                item.Dispose();
            }
        }

        public ResourceModel GetResource(ResourceType resourceType)
        {
            // Throws KeyNotFoundException for any type outside the three entries above.
            return resources[resourceType];
        }

        public ResourceModel SoftCurrency { get { return GetResource(ResourceType.SOFT_CURRENCY); } }
        public ResourceModel HardCurrency { get { return GetResource(ResourceType.HARD_CURRENCY); } }
        public ResourceModel Experience { get { return GetResource(ResourceType.EXPERIENCE); } }
    }
}
