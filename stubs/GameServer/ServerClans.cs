// Part of the game server's stand-in: the clans. The stored clans (those of the data file, then
// those players found) are listed and searched; founding one takes the content's price, stores the
// clan and makes the player its leader; an open clan takes the player in at once; leaving takes
// the player out (the oldest member left leads, an empty clan is dropped). A clan's wall holds the
// chats of its members. The player's info comes before the reply to each change of membership, as
// the client refreshes its clan from the profile on the reply.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using ProtoBuf;

namespace GameServer
{
    public class ServerClans
    {
        private readonly ServerState state;
        private readonly Dictionary<long, List<ClanChatInfo>> walls = new Dictionary<long, List<ClanChatInfo>>();
        private long nextChatNumber = 1;

        public ServerClans(ServerState state)
        {
            this.state = state;
            state.On<GetInitClanListForPlayerRequest>(request =>
            {
                var reply = new GetInitClanListForPlayerReply();
                reply.clans.AddRange(Listed(Clans.Where(c => c.overallInfo.type == ClanType.OPEN)));
                return reply;
            });
            state.On<SearchForClanRequest>(request =>
            {
                var reply = new SearchForClanReply();
                reply.clans.AddRange(Listed(Clans.Where(c => Matches(c.overallInfo, request))));
                return reply;
            });
            state.OnWithUpdates<CreateClanRequest>(OnCreate);
            state.OnWithUpdates<ApplyToClanRequest>(OnApply);
            state.OnWithUpdates<LeaveClanRequest>(request => OnLeave());
            state.On<DetailedClanInfoRequest>(request => new DetailedClanInfoReply { info = Current(Clans.FirstOrDefault(c => c.overallInfo.id == request.clanId)) });
            state.On<GetMyClanInfoRequest>(request => new GetMyClanInfoReply { info = Current(MyClan), chest = Chest(MyClan) });
            state.On<GetClanWallRequest>(request => Wall());
            state.On<ClanBoardRequest>(request => new ClanBoardReply());
            state.On<GetClanApplicationsRequest>(request => new GetClanApplicationsReply { status = GetClanApplicationsReply.Status.OK, info = Current(MyClan) });
            state.OnWithUpdates<SendClanChatRequest>(OnChat);
        }

        private List<DetailedClanInfo> Clans => state.Data.clans;

        private PlayerInfo Player => state.Data.profile.playerInfo;

        private PlayerGeneralInfo Me => Player.generalInfo;

        private DetailedClanInfo MyClan => string.IsNullOrEmpty(Me.clanName) ? null : Clans.FirstOrDefault(c => c.overallInfo.id == Me.clanId);

        /// <summary>Clans as a list shows them, at most the content's number of results.</summary>
        private IEnumerable<ClanInfo> Listed(IEnumerable<DetailedClanInfo> clans) =>
            clans.Select(c => c.overallInfo).Take(state.Data.gameModel.clanSettings.maximumClanSearchResultsCount);

        private static bool Matches(ClanInfo clan, SearchForClanRequest request) =>
            (string.IsNullOrEmpty(request.name) || clan.name.Contains(request.name, StringComparison.OrdinalIgnoreCase))
            && (!request.locationSpecified || clan.location == request.location)
            && clan.members >= request.minNumberOfPlayers && clan.members <= request.maxNumberOfPlayers
            && clan.trophies >= request.minClanTrophies
            && clan.prestigePoints >= request.minPrestigePoints && clan.prestigePoints <= request.maxPrestigePoints;

        /// <summary>A name within the content's limits that no clan bears founds a clan, paid with
        /// the price the player chose.</summary>
        private IEnumerable<IExtensible> OnCreate(CreateClanRequest request)
        {
            var settings = state.Data.gameModel.clanSettings;
            string name = request.name ?? "";
            var price = settings.createPrice?.prices.Find(p => p.id == request.priceId);
            var resource = price == null ? null : state.Rewards.Resource(ServerRewards.ToPlayerResource(price.resource));
            if (MyClan != null || name.Length < settings.clanNameLength.min || name.Length > settings.clanNameLength.max
                || Clans.Exists(c => string.Equals(c.overallInfo.name, name, StringComparison.OrdinalIgnoreCase))
                || resource == null || resource.value < price.price)
                return new IExtensible[] { new ServerError { type = "CLAN_NOT_CREATED", message = name } };
            resource.value -= price.price;
            var clan = new DetailedClanInfo
            {
                requiredTrophies = request.requiredTrophiesAmount,
                overallInfo = new ClanInfo
                {
                    id = Clans.Count == 0 ? 1 : Clans.Max(c => c.overallInfo.id) + 1,
                    name = name,
                    description = request.description ?? "",
                    badge = request.badge,
                    location = request.location,
                    type = request.type,
                    membersLimit = settings.clanSize,
                },
            };
            Clans.Add(clan);
            Join(clan, ClanRole.LEADER);
            return new IExtensible[] { Player, new CreateClanReply { status = CreateClanReply.Status.OK, playerClanInfo = Current(clan) } };
        }

        /// <summary>An open clan with room whose required trophies the player has takes the player
        /// in.</summary>
        private IEnumerable<IExtensible> OnApply(ApplyToClanRequest request)
        {
            var clan = Clans.FirstOrDefault(c => c.overallInfo.id == request.clanId);
            if (MyClan != null || clan == null || clan.overallInfo.type != ClanType.OPEN
                || clan.members.Count >= clan.overallInfo.membersLimit || Me.throphies < clan.requiredTrophies)
                return new IExtensible[] { new ServerError { type = "CLAN_NOT_JOINED", message = request.clanId.ToString() } };
            Join(clan, ClanRole.MEMBER);
            return new IExtensible[] { Player, new ApplyToClanReply { status = ApplyToClanReply.Status.ACCEPTED, info = Current(clan) } };
        }

        private IEnumerable<IExtensible> OnLeave()
        {
            var clan = MyClan;
            if (clan == null)
                return new IExtensible[] { new ServerError { type = "NOT_IN_CLAN" } };
            var member = clan.members.First(m => m.info.id == Me.id);
            clan.members.Remove(member);
            if (clan.members.Count == 0)
            {
                Clans.Remove(clan);
                walls.Remove(clan.overallInfo.id);
            }
            else if (member.role == ClanRole.LEADER)
                clan.members[0].role = ClanRole.LEADER;
            Count(clan);
            Me.clanName = "";
            Me.clanId = 0;
            return new IExtensible[] { Player, new LeaveClanReply { status = LeaveClanReply.Status.OK } };
        }

        /// <summary>A member's chat goes on the clan's wall; the wall follows the reply.</summary>
        private IEnumerable<IExtensible> OnChat(SendClanChatRequest request)
        {
            var clan = MyClan;
            string chat = request.chat ?? "";
            if (clan == null || chat.Length == 0 || chat.Length > state.Data.gameModel.clanSettings.maxWallMessageLength)
                return new IExtensible[] { new SendClanChatReply { result = false } };
            WallOf(clan).Add(new ClanChatInfo
            {
                orderNo = nextChatNumber++,
                author = Me,
                authorRole = clan.members.First(m => m.info.id == Me.id).role,
                message = chat,
            });
            return new IExtensible[] { new SendClanChatReply { result = true }, Wall() };
        }

        private ClanWallUpdateMessage Wall()
        {
            var message = new ClanWallUpdateMessage();
            var clan = MyClan;
            if (clan != null)
                message.chats.AddRange(WallOf(clan));
            message.lastSeenMessage = message.chats.Count == 0 ? 0 : message.chats.Max(c => c.orderNo);
            return message;
        }

        private List<ClanChatInfo> WallOf(DetailedClanInfo clan)
        {
            if (!walls.TryGetValue(clan.overallInfo.id, out var wall))
                walls[clan.overallInfo.id] = wall = new List<ClanChatInfo>();
            return wall;
        }

        /// <summary>The clan with its members' last activity: the player is online, the stand-in
        /// has no activity of the others.</summary>
        private DetailedClanInfo Current(DetailedClanInfo clan)
        {
            if (clan == null)
                return null;
            clan.membersLastActivityInfo.Clear();
            clan.membersLastActivityInfo.AddRange(clan.members.Select(m => new PlayerLastActivityInfo
            {
                playerId = m.info.id,
                state = m.info.id == Me.id ? "ONLINE" : "NO_LAST_ACTIVITIES",
            }));
            return clan;
        }

        /// <summary>The clan's chest: the content's first chest, open for the content's duration
        /// from the clan's founding, holding the crowns its members brought (none yet).</summary>
        private ClanChestInfo Chest(DetailedClanInfo clan)
        {
            var chests = state.Data.gameModel.clanChestTable;
            if (clan == null || chests.Count == 0)
                return null;
            var chest = new ClanChestInfo
            {
                chestId = chests[0].id,
                status = ClanChestStatus.ACTIVE,
                canParticipate = true,
                timeToEnd = state.Data.gameModel.clanSettings.clanChestDuration,
            };
            chest.members.AddRange(clan.members.Select(m => new ClanChestPlayerInfo { id = m.info.id }));
            return chest;
        }

        private void Join(DetailedClanInfo clan, ClanRole role)
        {
            clan.members.Add(new ClanMemberInfo { info = Me, role = role, place = clan.members.Count + 1 });
            Count(clan);
            Me.clanName = clan.overallInfo.name;
            Me.clanId = clan.overallInfo.id;
            Me.clanBadge = clan.overallInfo.badge;
        }

        private static void Count(DetailedClanInfo clan)
        {
            clan.overallInfo.members = clan.members.Count;
            clan.overallInfo.trophies = clan.members.Sum(m => m.info.throphies);
        }
    }
}
