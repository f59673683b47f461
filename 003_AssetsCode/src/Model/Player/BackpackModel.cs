/*
 * Holds the player's per-item state models. Setup builds them once from live content, and Update
 * then refreshes them from server protos. Setup creates one model per content gear, lure, booster
 * id and buff, keyed by id. It forwards each model's update event to this model's SignalUpdate, so
 * a change to any item also signals the backpack. Update applies proto data, recomputes the
 * derived counters and merges rods by instance id. Setup must run before Update or any getter,
 * because the gear, lure, booster and buff dictionaries are null until then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content;
using Assets.Code.Model.Item;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Assets.Code.Model.Proto;
using Dallato;
using Assets.Code.Enums;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    public class BackpackModel : BaseUpdatableModel
    {
        /// <summary>
        /// Raised when any lure's Limit raises requestRefresh, as wired in Setup, so a listener
        /// subscribes once here instead of to every lure.
        /// </summary>
        public OrderedDelegate refreshRequest = new OrderedDelegate();

        /// <summary>
        /// Keyed by content id; null until Setup runs, and lookups with an unknown id throw
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<string, ExtendedGearModel> gears;
        private Dictionary<string, LureModel> lures;
        private Dictionary<string, BoosterModel> boosters;
        private Dictionary<string, BuffModel> buffs;
        /// <summary>
        /// Keyed by rod instance id; unlike the other collections it starts empty and only fills
        /// from rod protos.
        /// </summary>
        private Dictionary<ulong, RodModel> rods = new Dictionary<ulong, RodModel>();

        public IEnumerable<ExtendedGearModel> ExtendedGears
        {
            get { return gears.Values; }
        }

        public void Setup(int playerLevel)
        {
            // One model per content entry; a duplicate id in content would make ToDictionary throw
            // ArgumentException.
            this.gears = LiveContent.AllExtendedGears.ToDictionary(gear => gear.Id, gear => new ExtendedGearModel(gear, playerLevel));
            this.lures = LiveContent.AllLures.ToDictionary(lure => lure.Id, lure => new LureModel(lure));
            this.boosters = LiveContent.AllBoosterIds.ToDictionary(id => id, id => new BoosterModel(id));
            this.buffs = LiveContent.AllBuffs.ToDictionary(buff => buff.Id, buff => new BuffModel(buff));
            // These subscriptions make the backpack re-signal whenever any single item model
            // changes.
            gears.Values.ForEach(gear => gear.update += SignalUpdate);
            lures.Values.ForEach(lure => lure.update += SignalUpdate);
            boosters.Values.ForEach(booster => booster.update += SignalUpdate);
            buffs.Values.ForEach(buff => buff.update += SignalUpdate);
            lures.Values.ForEach(l => l.Limit.requestRefresh += refreshRequest.Invoke);
        }

        public void Update(Backpack backpackProto, ExtendedGearsInfo gearsProto, IEnumerable<ActivationElementCollectionInfo> activationElements, int playerLevel)
        {
            // Only the first LURE-typed activation collection is used; if there is none, existing
            // lure locks stay as they are.
            var activationLures = activationElements.FirstOrDefault(a => a.type.Equals(ActivationElementCollectionInfo.Type.LURE));
            if (activationLures != null)
            {
                // Every lure gets a new LockModel; List.Find returns null for a lure missing from
                // the collection, so that lure's LockModel is built from null.
                this.lures.Values.ForEach(lure => { lure.LureLock = new LockModel(activationLures.elements.Find(lureLock => lureLock.id == lure.Id)); });
            }

            if (backpackProto != null)
            {
                // The counters are recomputed after the item updates because they read the amounts
                // and flags those updates have just set.
                Lock();

                UpdateLureModels(backpackProto.lures);
                UpdateBoosterModels(backpackProto.boosters);
                UpdateBuffModels(backpackProto.buffs);
                UpdateBoosterCountModel();
                UpdateNewLureCountModel();
                UpdateRodModels(backpackProto.rods);
                UpdateLureFusionCountModel();

                Unlock();
            }

            // Gears are updated separately from the backpack proto, so either proto may be null
            // without affecting the other.
            if (gearsProto != null)
            {
                UpdateExtendedGearModels(gearsProto.extendedGears, playerLevel);
            }
        }

        public void UpdatePlayerLevel(int playerLevel)
        {
            gears.Values.ForEach(g => g.UpdatePlayerLevel(playerLevel));
        }

        /// <summary>
        /// Each limit is routed to the lure named by its lureId; an unknown id throws
        /// KeyNotFoundException.
        /// </summary>
        public void Update(List<TimeLimitedLureInfo> limits)
        {
            limits.ForEach(l => this.lures[l.lureId].Update(l));
        }

        public void SetupLastFishery(FisheryModel lastFishery)
        {
            // Boosters need both the last unlocked fishery and the league before BoosterParams can
            // be read.
            boosters.ForEach(booster => booster.Value.SetupLastUnlockedFishery(lastFishery));
        }

        public void SetupLeague(LeagueContentModel league)
        {
            boosters.ForEach(booster => booster.Value.SetupLeague(league));
        }

        /// <summary>
        /// Each collection is null-checked so Dispose still works when Setup never ran.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            if (gears != null)
            {
                foreach (var extendedGear in gears.Values)
                {
                    extendedGear.Dispose();
                }
            }
            if (lures != null)
            {
                foreach (var lure in lures.Values)
                {
                    lure.Dispose();
                }
            }
            if (boosters != null)
            {
                foreach (var booster in boosters.Values)
                {
                    booster.Dispose();
                }
            }
            if (buffs != null)
            {
                foreach (var buff in buffs.Values)
                {
                    buff.Dispose();
                }
            }
        }

        public LureModel GetLure(string lureId)
        {
            return lures[lureId];
        }

        public BuffModel GetBuff(string buffId)
        {
            return buffs[buffId];
        }

        public BuffModel GetDefaultBuffForType(BuffType buffType)
        {
            // Throws InvalidOperationException when no buff has the given type.
            return buffs.Values.First(buff => buff.Type == buffType);
        }

        public BoosterModel GetBooster(string id)
        {
            return boosters[id];
        }

        public ExtendedGearModel GetExtendedGear(string gearId)
        {
            return gears[gearId];
        }

        /// <summary>
        /// Returns null instead of throwing when the instance id is unknown.
        /// </summary>
        RodModel TryGetRod(ulong instanceId)
        {
            RodModel rod;
            rods.TryGetValue(instanceId, out rod);
            return rod;
        }

        public IEnumerable<RodModel> GetRodsForExtendedGearId(string extendedGearId)
        {
            return rods.Values.Where(rod => rod.ExtendedGearId.Equals(extendedGearId));
        }

        public RodModel GetEquippedRod(LureModel lure)
        {
            // Returns the first rod that has this lure assigned, or null if no rod has it.
            return rods.Values.FirstOrDefault(rod => rod.IsLureAssigned(lure.Id));
        }

        /// <summary>
        /// Only rods of the given gear with at least one assigned lure count, and the one with the
        /// most available assigned lures wins. For example, counts 2 and 3 pick the rod with 3.
        /// Returns null when no rod qualifies.
        /// </summary>
        public RodModel GetBestRod(string extendedGearId)
        {
            return rods.Values.Where(rod => rod.HasLureAssigned() && rod.ExtendedGearId == extendedGearId)
                .OrderByDescending(rod => rod.AvailableAssignedLures.Count).FirstOrDefault();
        }

        public ICollection<LureModel> Lures
        {
            get { return lures.Values; }
        }

        public ICollection<BuffModel> Buffs
        {
            // Builds a new list sorted by Order on every read, so changing the result does not
            // touch the stored buffs.
            get { return buffs.Values.OrderBy(b => b.Order).ToList(); }
        }

        public ICollection<RodModel> Rods
        {
            get { return rods.Values; }
        }

        /// <summary>
        /// Each proto is matched to an existing model by id; an id not created in Setup throws.
        /// </summary>
        void UpdateLureModels(List<Lure> lureModelProtos)
        {
            lureModelProtos.ForEach(lure => GetLure(lure.id).Update(lure));
        }

        void UpdateExtendedGearModels(List<ExtendedGear> gearProtos, int playerLevel)
        {
            gearProtos.ForEach(gear => GetExtendedGear(gear.id).Update(gear, playerLevel));
        }

        void UpdateBoosterModels(List<Proto.Booster> boosterProtos)
        {
            boosterProtos.ForEach(booster => GetBooster(booster.id).Update(booster));
        }

        void UpdateBuffModels(List<Buff> buffProtos)
        {
            buffProtos.ForEach(buff => GetBuff(buff.id).Update(buff));
        }

        /// <summary>
        /// Merges by instance id: known rods are updated in place and new ones are added. Rods
        /// absent from the protos stay until RemoveRods drops them.
        /// </summary>
        void UpdateRodModels(List<Rod> rodProtos)
        {
            if (this.rods == null)
            {
                this.rods = rodProtos.ToDictionary(rod => rod.instanceId, CreateRodModel);
            }
            else
            {
                rodProtos.ForEach(rodProto =>
                {
                    var rodProtoInstanceId = rodProto.instanceId;
                    var existingRodModel = TryGetRod(rodProtoInstanceId);
                    if (existingRodModel != null)
                        existingRodModel.Update(rodProto, this);
                    else
                        this.rods.Add(rodProtoInstanceId, new RodModel(rodProto, this));

                });
            }
        }

        public RodModel CreateRodModel(Rod rod)
        {
            return new RodModel(rod, this);
        }

        public void RemoveRods(List<RodModel> rodsToRemove)
        {
            // Dictionary.Remove returns false for an unknown instance id instead of throwing.
            rodsToRemove.ForEach(rod => this.rods.Remove(rod.InstanceId));
        }

        readonly GameObjectModel boosterCountModel = new GameObjectModel("boosterCountModel");
        void UpdateBoosterCountModel()
        {
            // Total across all boosters; for example, amounts 2, 0 and 5 give 7.
            boosterCountModel.SetAmount(boosters.Values.Sum(boosterModel => boosterModel.Amount));
        }

        readonly GameObjectModel newLureCountModel = new GameObjectModel("newLureCountModel");
        public GameObjectModel LureFusionCountModel { get; } = new GameObjectModel("lureFusionCountModel");

        void UpdateNewLureCountModel()
        {
            // Counts lures whose IsNew flag is set.
            newLureCountModel.SetAmount(lures.Values.Count(IsNew));
        }

        void UpdateLureFusionCountModel()
        {
            // Counts lures that are currently upgradeable.
            LureFusionCountModel.SetAmount(lures.Values.Count(lure => lure.IsUpgradeable));
        }
        
        static bool IsNew(LureModel lureModel) => lureModel.IsNew;
    }
}
