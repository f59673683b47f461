// Part of the game server's stand-in: the player's state and the answer to each request. Hello,
// login (with the data protection notice until it is accepted), profile, profanity check and name change requests get the replies the client waits for, built
// from the data file and the state (shop, buff, timed booster, rod, reward claim, short event, challenge, championship, fishing round and ranking requests: ServerShop, ServerBoosters, ServerGear, ServerRewards, ServerEvents, ServerChampionship, ServerFishing, ServerRankings);
// the publisher's sign-in check is refused; a window introduction seen and a refresh are answered with the player's info following;
// any other request named "XRequest" gets an "XReply" of default values.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using ProtoBuf;

namespace GameServer
{
    public class ServerState
    {
        private readonly Dictionary<Type, Func<IExtensible, IEnumerable<IExtensible>>> handlers = new Dictionary<Type, Func<IExtensible, IEnumerable<IExtensible>>>();
        private int nextPlayerNumber = 1;
        private int nameChanges;
        /// <summary>The player logged in last, and the players who accepted the data protection notice.</summary>
        private string loggedIn;
        private readonly HashSet<string> rodoClaimed = new HashSet<string>();
        private readonly HashSet<string> usedGiftCodes = new HashSet<string>();
        /// <summary>The inbox messages shown to the player once the inbox was opened.</summary>
        private readonly HashSet<string> readMessages = new HashSet<string>();
        private readonly Random random = new Random();

        /// <summary>How long the line holds at full tension; the content names no time for it.</summary>
        private const float LINE_BREAK_SECONDS = 2f;

        public ServerState(ServerData data)
        {
            Data = data;
            Rewards = new ServerRewards(this);
            Shop = new ServerShop(this);
            Boosters = new ServerBoosters(this);
            Gear = new ServerGear(this);
            Clans = new ServerClans(this);
            Duels = new ServerDuels(this);
            Events = new ServerEvents(this);
            Championship = new ServerChampionship(this);
            Fishing = new ServerFishing(this);
            Rankings = new ServerRankings(this);
            On<Hello>(OnHello);
            On<LoginRequest>(OnLogin);
            // The short events running follow the profile, as the client reads them once the feature unlocks.
            // The rewards not claimed yet follow the player's info, as the client takes them once the player is set up.
            // The inbox counts the content's messages not shown yet and the clan invitations waiting.
            handlers[typeof(MyProfileRequest)] = request =>
            {
                Data.profile.unreadInboxMessagesCount = (uint)Data.gameModel.inboxTable.Count(message => !readMessages.Contains(message.id));
                Data.profile.waitingInvitationCount = (uint)Clans.Invitations().Count();
                return new IExtensible[] { Data.profile, NameChangePossibility(), Events.Info(), Rewards.Unclaimed() };
            };
            On<ClaimRodoRequest>(request =>
            {
                rodoClaimed.Add(loggedIn);
                return new ClaimRodoReply();
            });
            handlers[typeof(NameChangeRequest)] = request => OnNameChange((NameChangeRequest)request);
            On<CheckProfanityWordsRequest>(request => new CheckProfanityWordsReply
            {
                isAcceptable = !Data.profanities.Exists(word => (request.message ?? "").Contains(word, StringComparison.OrdinalIgnoreCase))
            });
            // The inbox shows the content's messages, by id; shown, they are read.
            On<InboxOpenedRequest>(request =>
            {
                var reply = new InboxOpenedReply();
                reply.messagesToShow.AddRange(Data.gameModel.inboxTable.ConvertAll(message => message.id));
                readMessages.UnionWith(reply.messagesToShow);
                return reply;
            });
            On<PlayerProfileRequest>(OnPlayerProfile);
            // The publisher's sign-in is not the stand-in's to vouch for: its check is refused.
            On<ZenvalorLoginCheckRequest>(request => new ServerError { type = "PUBLISHER_LOGIN_REFUSED", message = request.platform.ToString() });
            // A known gift code's pack is given as a reward to claim, once; an unknown or used code is told as invalid.
            handlers[typeof(GiftCodeClaimRequest)] = request => new IExtensible[]
            {
                Data.giftCodes.TryGetValue(((GiftCodeClaimRequest)request).code ?? "", out var packId) && usedGiftCodes.Add(((GiftCodeClaimRequest)request).code)
                    ? new GivenRewardMessage { rewards = { Rewards.Grant(packId) } } : new GiftCodeInvalid(),
                new GiftCodeClaimReply(),
            };
            // A window's introduction seen is shown one time less; the player's info follows.
            OnWithUpdates<MarkSeenWindowIntroductionRequest>(request =>
            {
                var introduction = Data.profile.playerInfo.windowIntroductions.Find(i => i.id == request.id);
                if (introduction != null && introduction.timesToShow > 0)
                    introduction.timesToShow--;
                return new IExtensible[] { new MarkSeenWindowIntroductionReply(), Data.profile.playerInfo };
            });
            // A refresh gets the player's info as it stands now.
            OnWithUpdates<RefreshRequest>(request => new IExtensible[] { new RefreshReply(), Data.profile.playerInfo });
            On<StartFishingRequest>(request => OnStartFishing());
            handlers[typeof(ForceFinishStoryQuest)] = request => OnForceFinishStoryQuest();
            // A quest whose progress reached its goal is finished when the player claims it.
            handlers[typeof(ConfirmStoryQuestRequest)] = request => OnConfirmStoryQuest();
            // The player fishes on in a fishery of theirs (one unlocked); its info follows.
            handlers[typeof(ChangeFisheryRequest)] = request =>
            {
                var player = Data.profile.playerInfo;
                string fisheryId = ((ChangeFisheryRequest)request).fisheryId;
                if (!player.fisheries.Exists(f => f.fisheryId == fisheryId))
                    return new IExtensible[] { new ChangeFisheryReply { result = false } };
                player.currentFishery = fisheryId;
                // Each fishery is fished with its own gear and, unless the equipped lure is one of its, its default lure.
                var fishery = Data.gameModel.fisheryTable.Find(f => f.id == fisheryId);
                player.equipment.extendedGearId = fishery.eqId;
                var lure = Data.gameModel.lureTable.Find(l => l.id == player.equipment.ending);
                if (lure == null || !fishery.listOfFish.Contains(lure.fishId))
                    player.equipment.ending = fishery.defaultLure;
                return new IExtensible[] { new ChangeFisheryReply { result = true }, player };
            };
        }

        public ServerData Data { get; }

        public ServerRewards Rewards { get; }

        public ServerShop Shop { get; }

        public ServerBoosters Boosters { get; }

        public ServerGear Gear { get; }

        public ServerClans Clans { get; }

        public ServerRankings Rankings { get; }

        public ServerDuels Duels { get; }

        public ServerEvents Events { get; }

        public ServerChampionship Championship { get; }

        public ServerFishing Fishing { get; }

        /// <summary>The auth ids handed out, with the player id of each.</summary>
        public Dictionary<string, string> Players { get; } = new Dictionary<string, string>();

        /// <summary>Sets the answer to a request type; a test may add its own.</summary>
        public void On<TRequest>(Func<TRequest, IExtensible> handler) where TRequest : IExtensible =>
            handlers[typeof(TRequest)] = request => new[] { handler((TRequest)request) };

        /// <summary>Sets the answers to a request type: the reply, then the updates that follow it.</summary>
        public void OnWithUpdates<TRequest>(Func<TRequest, IEnumerable<IExtensible>> handler) where TRequest : IExtensible =>
            handlers[typeof(TRequest)] = request => handler((TRequest)request);

        public List<IExtensible> Handle(IExtensible request)
        {
            Boosters.Refresh();
            Shop.Refresh();
            // A duel whose time ran out finishes before the request is answered.
            var replies = Duels.Refresh();
            replies.AddRange(Events.Refresh());
            replies.AddRange(Championship.Refresh());
            if (handlers.TryGetValue(request.GetType(), out var handler))
                replies.AddRange(handler(request));
            else if (ReplyTypeOf(request.GetType()) is Type replyType)
                replies.Add(DefaultReply(replyType));
            return replies;
        }

        /// <summary>A reply of default values; an enum whose default is no value of it takes its
        /// first value, so that the reply can be sent.</summary>
        private static IExtensible DefaultReply(Type replyType)
        {
            var reply = (IExtensible)Activator.CreateInstance(replyType);
            foreach (var property in replyType.GetProperties())
                if (property.PropertyType.IsEnum && property.CanWrite && !Enum.IsDefined(property.PropertyType, property.GetValue(reply)))
                    property.SetValue(reply, Enum.GetValues(property.PropertyType).GetValue(0));
            return reply;
        }

        private static Type ReplyTypeOf(Type requestType)
        {
            string name = requestType.FullName;
            foreach (var suffix in new[] { "Request", "Requrest" })
                if (name.EndsWith(suffix))
                    return requestType.Assembly.GetType(name.Substring(0, name.Length - suffix.Length) + "Reply");
            return null;
        }

        /// <summary>
        /// A player the server knows gets the data's profile; each fishery carries the gear the
        /// player holds in it: the equipped extended gear with its perks and the first rod.
        /// </summary>
        private IExtensible OnPlayerProfile(PlayerProfileRequest request)
        {
            var other = Rankings.Players().FirstOrDefault(p => p.id == request.id && p != Data.profile.playerInfo.generalInfo);
            if (other != null)
                return new PlayerProfileReply { result = true, profile = OtherProfile(other) };
            if (request.id == null || !Players.ContainsValue(request.id))
                return new PlayerProfileReply { result = false };
            var profile = ProtoUtils.EncodeMessage(Data.profile.playerInfo).DecodeMessage<PlayerInfo>();
            var gear = profile.extendedGears.extendedGears.Find(g => g.id == profile.equipment.extendedGearId);
            var rod = profile.backpack.rods.Count > 0 ? profile.backpack.rods[0] : null;
            foreach (var fishery in profile.fisheries)
            {
                fishery.extendedGearInfo = new ExtendedGearSimpleInfo
                {
                    gearId = profile.equipment.extendedGearId,
                    isPremium = gear != null && gear.isPremium,
                    rod = rod == null ? null : new RodInfo { id = rod.contentId, level = rod.level },
                };
                if (gear != null)
                    fishery.extendedGearInfo.perkInfo.AddRange(gear.perks.ConvertAll(slot => slot.perkInfo).FindAll(perk => perk != null));
            }
            return new PlayerProfileReply { result = true, profile = profile };
        }

        /// <summary>
        /// Another player the server knows (one ranked) as far as it knows them: their general info and
        /// fish records, and the fisheries their level reaches, each with its own gear.
        /// </summary>
        private PlayerInfo OtherProfile(PlayerGeneralInfo other)
        {
            var fisheries = Data.gameModel.fisheryTable.FindAll(f => f.minimalLevel == null || f.minimalLevel.level <= other.level);
            var profile = new PlayerInfo { generalInfo = other, backpack = new Backpack(), extendedGears = new ExtendedGearsInfo(), lastUnlockedFishery = fisheries.Last().id };
            profile.equipment = new Equipment { extendedGearId = fisheries[0].eqId, ending = fisheries[0].defaultLure };
            profile.fishRecords.AddRange(Data.fishRecords.GetValueOrDefault(other.id, new List<FishInstance>()));
            // Their best record is their best fish, and its fish's lure their favourite.
            profile.bestFish = profile.fishRecords.OrderByDescending(f => f.stats.points).FirstOrDefault();
            profile.favouriteLure = new Lure { id = Data.gameModel.lureTable.Find(l => l.fishId == profile.bestFish?.fishId)?.id ?? fisheries[0].defaultLure };
            profile.fisheries.AddRange(fisheries.Select(f => new Fishery { fisheryId = f.id, storyQuest = new StoryQuestInfo(), extendedGearInfo = new ExtendedGearSimpleInfo { gearId = f.eqId } }));
            return profile;
        }

        private NameChangePossibilityUpdate NameChangePossibility() =>
            new NameChangePossibilityUpdate { changePossible = nameChanges < Data.gameModel.settings.allowedNameChanges };

        /// <summary>
        /// A name within the content's length limits is taken while the player has name changes
        /// left; the player's info and the changes left follow the reply.
        /// </summary>
        private IEnumerable<IExtensible> OnNameChange(NameChangeRequest request)
        {
            var settings = Data.gameModel.settings;
            string name = request.newName ?? "";
            if (nameChanges >= settings.allowedNameChanges || settings.nameLength == null
                || name.Length < settings.nameLength.min || name.Length > settings.nameLength.max)
                return new IExtensible[] { new NameChangeReply { result = false } };
            nameChanges++;
            Data.profile.playerInfo.generalInfo.name = name;
            return new IExtensible[] { new NameChangeReply { result = true }, Data.profile.playerInfo, NameChangePossibility() };
        }

        /// <summary>
        /// Hooks a fish of the player's fishery: with the chance of the equipped lure's level, the
        /// fish the lure is made for (when it lives there; the chance grown by the fish probability
        /// buffs), else any fish of the fishery. Its
        /// weight follows the lure level's normal distribution up to the fish's maximum; the
        /// fight takes the fish's HP and aggression chart, the gear's damage (with the rod's damage
        /// properties and the damage buffs) and line strength,
        /// and the critical strike chance of the rod level holding the lure.
        /// </summary>
        private IExtensible OnStartFishing()
        {
            var player = Data.profile.playerInfo;
            var content = Data.gameModel;
            var fishery = content.fisheryTable.Find(f => f.id == player.currentFishery);
            var lure = content.lureTable.Find(l => l.id == player.equipment.ending);
            var owned = player.backpack.lures.Find(l => l.id == lure.id);
            var upgrade = content.lureUpgradeTable.Find(u => u.id == lure.listOfUpgrades[(int)owned.level]);
            string fishId = fishery.listOfFish.Contains(lure.fishId) && random.NextDouble() < upgrade.probablity * (1 + Shop.Buff(BuffTypeEnumProto.FISH_PROBABILITY))
                ? lure.fishId
                : fishery.listOfFish[random.Next(fishery.listOfFish.Count)];
            var fish = content.fishTable.Find(f => f.id == fishId);
            var gear = content.gearTable.Find(g => g.id == player.equipment.extendedGearId);
            var rod = player.backpack.rods.Find(r => r.assignedLures.Contains(lure.id));
            var rodLevel = content.rodsTable.Find(r => r.id == rod.contentId).levels[(int)rod.level - 1];
            double normal = Math.Sqrt(-2 * Math.Log(1 - random.NextDouble())) * Math.Cos(2 * Math.PI * random.NextDouble());
            var reply = new StartFishingReply
            {
                id = fish.id,
                weight = Math.Clamp((float)(upgrade.meanWeight + normal * upgrade.weightStandardDeviance), 0.01f, fish.maxWeight),
                fishHP = fish.hp,
                damage = RodValue(rod, gear, RodModificatorTypeEnumProto.ROD_DPS_MODIFICATOR, gear.dps) * (1 + Shop.Buff(BuffTypeEnumProto.DAMAGE)),
                firstStrikeDamage = gear.strikeDamage,
                lineMax = gear.lineStrength,
                lineBreakDuration = LINE_BREAK_SECONDS,
                criticalStrike = random.NextDouble() < rodLevel.criticalStrikeChance,
            };
            foreach (var point in content.fishAgressionTable.Find(a => a.id == fish.agressionId).agression)
                reply.fishAggressions.Add(new FishAggression { time = point.time, force = point.force });
            return Fishing.Hooked = reply;
        }

        /// <summary>The value with the rod's properties of that type on it, once the gear's rods are
        /// unlocked at the player's level: a property shown as a percent adds that share of the
        /// value, any other its own value.</summary>
        private float RodValue(Rod rod, ExtendedGearProto gear, RodModificatorTypeEnumProto type, float value)
        {
            if (gear.areRodsLocked && Data.profile.playerInfo.generalInfo.level < gear.minLevelToUnlockRods)
                return value;
            float total = value;
            foreach (var property in rod.properties)
            {
                var modificator = Data.gameModel.rodPropertiesTable.Find(p => p.id == property.id)?.rodModificator;
                if (modificator != null && modificator.modificatorType == type)
                    total += modificator.modificatorDisplay == RodModificatorDisplayEnumProto.ROD_DISPLAY_PERCENT ? value * property.value : property.value;
            }
            return total;
        }

        /// <summary>
        /// Finishes the current story quest of the player's fishery at once: its reward is
        /// granted, the next quest of the fishery's group (by order) becomes current, and the
        /// player's info follows the reply. Without a current quest nothing is finished.
        /// </summary>
        private IEnumerable<IExtensible> OnForceFinishStoryQuest()
        {
            var player = Data.profile.playerInfo;
            var fishery = player.fisheries.Find(f => f.fisheryId == player.currentFishery);
            var current = fishery.storyQuest.currentQuest;
            if (current == null)
                return new IExtensible[] { new ConfirmStoryQuestReply { result = false } };
            var content = Data.gameModel;
            string groupId = content.fisheryTable.Find(f => f.id == fishery.fisheryId).storyQuestsGroupId;
            var quests = content.storyQuestsGroupTable.Find(g => g.id == groupId).storyQuests;
            quests.Sort((a, b) => a.order.CompareTo(b.order));
            int index = quests.FindIndex(q => q.questID == current.questId);
            fishery.storyQuest.completedQuestsAmount++;
            Fishing.QuestProgress(fishery).progress = 0;
            fishery.storyQuest.currentQuest = index + 1 < quests.Count ? new CurrentStoryQuestInfo { questId = quests[index + 1].questID } : null;
            var reward = Rewards.Grant(content.storyQuestTable.Find(q => q.id == current.questId).reward);
            return new IExtensible[] { new ConfirmStoryQuestReply { result = true, reward = reward }, player };
        }

        private IEnumerable<IExtensible> OnConfirmStoryQuest()
        {
            var player = Data.profile.playerInfo;
            var fishery = player.fisheries.Find(f => f.fisheryId == player.currentFishery);
            var quest = fishery.storyQuest.currentQuest == null ? null : Data.gameModel.storyQuestTable.Find(q => q.id == fishery.storyQuest.currentQuest.questId);
            return quest != null && Fishing.QuestProgress(fishery).progress >= quest.goal.value
                ? OnForceFinishStoryQuest() : new IExtensible[] { new ConfirmStoryQuestReply { result = false } };
        }

        private IExtensible OnHello(Hello hello)
        {
            var reply = new HelloReply { isVersionCurrent = true };
            if (hello.needsAuthId)
            {
                reply.authId = Guid.NewGuid().ToString("N");
                Players[reply.authId] = null;
            }
            return reply;
        }

        private IExtensible OnLogin(LoginRequest request)
        {
            string key = request.authId ?? "";
            bool registration = !Players.TryGetValue(key, out var playerId) || playerId == null;
            if (registration)
            {
                playerId = "player" + nextPlayerNumber++;
                Players[key] = playerId;
                // A new player is given the welcome reward to claim.
                Rewards.Grant(Data.welcomeReward ?? "");
            }
            loggedIn = playerId;
            var reply = new LoginReply
            {
                playerId = playerId,
                playerNumber = int.Parse(playerId.Substring("player".Length)),
                registration = registration,
                modelMD5 = Data.ContentHash,
                supportedLanguage = string.IsNullOrEmpty(request.language) ? "en" : request.language,
                // A player who has not accepted the data protection notice is asked to.
                rodo = rodoClaimed.Contains(playerId) ? null : new NeedRodoClaimMessage(),
            };
            reply.lockits.AddRange(Data.lockits);
            if (Data.languageLockits.TryGetValue(reply.supportedLanguage, out var translations))
                reply.lockits.AddRange(translations);
            // The in-app packs the store sells, which the client sets its store up with.
            reply.basicInApps.AddRange(StoreProducts());
            return reply;
        }

        /// <summary>The store's products: the in-app packs and the in-app prices of the offer packs.</summary>
        public List<string> StoreProducts() => Data.gameModel.inAppTable.ConvertAll(pack => pack.id)
            .Concat(Data.gameModel.offerPackTable.Where(p => p.shopBundle.price != null).SelectMany(p => p.shopBundle.price.prices).Select(p => p.id)).ToList();

        /// <summary>One more step in the achievement's quest of the player's level in it (the
        /// player's achievements and their quests stand in the content's order); the level is ready
        /// to claim once the quest's goal is reached.</summary>
        public void Achieve(string achievementId)
        {
            var player = Data.profile.playerInfo;
            int i = Data.gameModel.achievementTable.FindIndex(a => a.id == achievementId);
            if (i < 0 || i >= player.achievements.Count || i >= player.achievementQuest.Count
                || player.achievements[i].level >= Data.gameModel.achievementTable[i].achievementLevels.Count)
                return;
            var questId = Data.gameModel.achievementTable[i].achievementLevels[player.achievements[i].level].questId;
            var quest = player.achievementQuest[i];
            if (quest.finished)
                return;
            quest.progress++;
            if (quest.progress >= Data.gameModel.achievementQuestTable.Find(q => q.id == questId).goal.value)
                quest.finished = player.achievements[i].readyToClaim = true;
        }
    }
}
