/*
 * Combines a rod's content definition with one instance's state: its level, instance id and new
 * flag, its rolled properties keyed by id, and its assigned lures looked up in the backpack. Owned
 * rods are built from a Rod proto and refreshed in place by Update. Rod info and predefined rods
 * fill only the level and properties and leave the lures empty. The lure helpers and the weight
 * bonus read from these two maps, and the bonus adds up each property's contribution for a given
 * lure.
 */
using Assets.Code.Model.Item;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Utils;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;

namespace Assets.Code.Model.Player
{
    public class RodModel : TranslatableContentItemModel<RodContentModel>
    {
        private Dictionary<string, RodPropertyModel> properties = new Dictionary<string, RodPropertyModel>();
        private Dictionary<string, LureModel> allAssignedLures = new Dictionary<string, LureModel>();

        public RodModel(Proto.Rod rod, BackpackModel backpack)
            : base(LiveContent.GetRod(rod.contentId))
        {
            SetBasicValues(rod);
            AssignProperties(rod.properties);
            AssignLures(rod, backpack);
        }
        /// <summary>
        /// Reached through CreateFromRodInfo; InstanceId stays 0 and IsNew stays false.
        /// </summary>
        private RodModel(Proto.RodInfo rod)
            : base(LiveContent.GetRod(rod.id))
        {
            Level = (int)rod.level;
            AssignProperties(rod.properties);
        }

        /// <summary>
        /// Returns null for a null rod. When checkIfUnlocked is set, it also returns null for a rod
        /// whose extended gear's rods are not fully unlocked at playerLevel.
        /// </summary>
        public static RodModel CreateFromRodInfo(Proto.RodInfo rod, bool checkIfUnlocked, int playerLevel)
        {
            if (rod == null)
            {
                return null;
            }

            if (checkIfUnlocked && !LiveContent.GetExtendedGear(LiveContent.GetRod(rod.id).ExtendedGearId).CheckIfRodsFullyUnlocked(playerLevel))
            {
                return null;
            }

            return new RodModel(rod);
        }

        public RodModel(PredefinedRodContentModel rod, int level)
            : base(rod)
        {
            Level = level;
            AssignProperties(rod.ForcedProperties);
        }

        /// <summary>
        /// Property models that already exist are updated in place and new ids are added; none are
        /// removed. The lures are rebuilt from scratch before a single update signal is sent.
        /// </summary>
        public void Update(Proto.Rod rod, BackpackModel backpack)
        {
            SetBasicValues(rod);
            rod.properties.ForEach(prop =>
            {
                var model = GetProperty(prop.id);
                if (model == null)
                {
                    model = new RodPropertyModel(prop, LiveContent.GetRodProperty(prop.id));
                    properties.Add(prop.id, model);
                }
                else
                {
                    model.Update(prop);
                }
            });
            AssignLures(rod, backpack);
            SignalUpdate();
        }

        public string ExtendedGearId
        {
            get { return contentItem.ExtendedGearId; }
        }

        public int Level { get; private set; }

        public ulong InstanceId { get; private set; }

        public FisheryContentModel Fishery
        {
            get { return contentItem.Fishery; }
        }

        public bool IsNew { get; private set; }

        /// <summary>
        /// Counts 1 for a new rod and 0 otherwise.
        /// </summary>
        public override int GetAmountNotification()
        {
            return IsNew ? 1 : 0;
        }

        public IEnumerable<RodPropertyModel> Properties { get { return properties.Values; } }
        public List<LureModel> AvailableAssignedLures
        {
            // Built on each read: only available lures, highest rarity first.
            get { return allAssignedLures.Values.Where(lure => lure.IsAvailable).OrderByDescending(lure => lure.Rarity).ToList(); }
        }

        public RodContentModel ContentItem { get {return contentItem; } }
        public RodLevelContentModel PreviousLevel { get { return contentItem.GetLevel(Level - 1); } }
        public RodLevelContentModel CurrentLevel { get { return contentItem.GetLevel(Level); } }
        public RodLevelContentModel NextLevel { get { return contentItem.GetLevel(Level + 1); } }
        public List<RodLevelContentModel> Levels { get { return contentItem.Levels; } }

        private void SetBasicValues(Proto.Rod rod)
        {
            Level = (int)rod.level;
            InstanceId = rod.instanceId;
            IsNew = rod.isNew;
        }

        public RodPropertyModel GetProperty(string id)
        {
            RodPropertyModel model;
            // Leaves model null when the id is missing, so callers get null.
            properties.TryGetValue(id, out model);
            return model;
        }

        private void AssignProperties(List<Proto.RodProperty> properties)
        {
            // ToDictionary throws if two properties share an id.
            this.properties = properties.ToDictionary(prop => prop.id, prop => new RodPropertyModel(prop, LiveContent.GetRodProperty(prop.id)));
        }

        private void AssignProperties(List<ForcedRodPropertyContentModel> properties)
        {
            this.properties = properties.ToDictionary(prop => prop.Base.Id, prop => new RodPropertyModel(prop, prop.Base));
        }

        private void AssignLures(Proto.Rod rod, BackpackModel backpack)
        {
            // Keyed by lure id; each value is whatever the backpack returns for that id.
            allAssignedLures = rod.assignedLures.ToDictionary(id => id, id => backpack.GetLure(id));
        }

        public bool IsLureAssigned(string lureId)
        {
            return allAssignedLures.ContainsKey(lureId);
        }

        public bool IsLureForcedAssigned(string lureId)
        {
            // Checking the key first keeps the indexer from throwing for a lure that is not
            // assigned.
            return IsLureAssigned(lureId) && allAssignedLures[lureId].IsForcedAssigned;
        }

        public bool HasLureAssigned()
        {
            // Looks only at the first entry: false when no lure is assigned or when that lure is
            // null.
            return allAssignedLures.Values.FirstOrDefault() != null;
        }

        public bool HasForcedAssignedLure()
        {
            // Unlike IsLureForcedAssigned, only available lures count here.
            return AvailableAssignedLures.Any(lure => lure.IsForcedAssigned);
        }

        /// <summary>
        /// Adds each property's bonus for this lure; two active weight properties of 5 and 10 give
        /// 15.
        /// </summary>
        public float GetWeightPercentageBonus(LureModel lure)
        {
            var result = 0.0f;
            foreach (var property in Properties)
            {
                result += property.GetWeightBonus(lure);
            }
            return result;
        }

        public string GetWeightPercentageBonusText(LureModel lure)
        {
            var weight = GetWeightPercentageBonus(lure);
            // The number format is chosen from the value itself before the value is wrapped in the
            // add-percent text.
            string format = Lockit.Values.GetModifierFormat(weight);
            return Lockit.Values.GetAddPercentText(weight.ToString(format));
        }
    }
}
