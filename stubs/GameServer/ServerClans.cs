// Part of the game server's stand-in: the clans. The stored clans (those of the data file, then
// those players found) are listed and searched; founding one takes the content's price, stores the
// clan and makes the player its leader; an open clan takes the player in at once; leaving takes
// the player and the lures it asked for out (the oldest member left leads, an empty clan is
// dropped). A clan's wall holds the chats of its members, their joins, leaves, kicks and role
// changes and the duels they won and shared; a join or a shared duel is liked once by each other
// member. The player's info comes before the reply to each change of membership, as the client
// refreshes its clan from the profile on the reply. The prestige ranking ranks the clans by their
// prestige points. Each clan event of the content runs from the server's start for its active
// duration for the player's clan, in the clan league of its prestige points, with the clans of
// that league, ranked by the score of their members' donations, duels played and catches in the
// goals of those types of the running interval, by the goals' params; the wall follows the reply
// to each change made on it. The clan's chest gathers the crowns of the player's
// won duels and, once its time has ended, opens once for the booster of the level they reached.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;

namespace GameServer
{
    public class ServerClans
    {
        private readonly ServerState state;
        private readonly Dictionary<long, List<ClanChatInfo>> walls = new Dictionary<long, List<ClanChatInfo>>();
        private readonly Dictionary<long, List<ClanAnnouncement>> announcements = new Dictionary<long, List<ClanAnnouncement>>();
        private readonly Dictionary<long, List<ClanDuelResult>> duelResults = new Dictionary<long, List<ClanDuelResult>>();
        private readonly DateTime startedAt = DateTime.UtcNow;
        private readonly Dictionary<long, List<ClanBoardMsg>> boards = new Dictionary<long, List<ClanBoardMsg>>();
        private readonly Dictionary<long, List<ClanApplicationInfo>> applications = new Dictionary<long, List<ClanApplicationInfo>>();
        private readonly Dictionary<long, ClanChestInfo> chests = new Dictionary<long, ClanChestInfo>();
        private readonly HashSet<long> chestsOpened = new HashSet<long>();
        /// <summary>The contributions to each clan event goal, by clan and goal, of each member (by player number).</summary>
        private readonly Dictionary<(long, string), Dictionary<int, int>> contributions = new Dictionary<(long, string), Dictionary<int, int>>();
        private int nextId = 1;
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
            // The clan events of the player's clan follow its info.
            state.OnWithUpdates<GetMyClanInfoRequest>(request => new IExtensible[] { new GetMyClanInfoReply { info = Current(MyClan), chest = Chest(MyClan) }, ClanEvents() });
            state.On<GetClanWallRequest>(request => Wall());
            state.On<ClanBoardRequest>(request =>
            {
                var reply = new ClanBoardReply();
                if (MyClan != null)
                    reply.messages.AddRange(Of(boards, MyClan));
                return reply;
            });
            state.On<ClanBoardAddMessageRequest>(OnBoardAdd);
            state.On<ClanBoardDeleteMessageRequest>(request => new ClanBoardDeleteMessageReply { success = MyClan != null && Of(boards, MyClan).RemoveAll(m => m.id == request.id) > 0 });
            state.OnWithUpdates<CreateClanLureAskRequest>(OnLureAsk);
            state.OnWithUpdates<SendClanDonationRequest>(OnDonate);
            state.On<GetClanApplicationsRequest>(request =>
            {
                var reply = new GetClanApplicationsReply { status = GetClanApplicationsReply.Status.OK, info = Current(MyClan) };
                if (MyClan != null)
                    reply.applications.AddRange(Of(applications, MyClan));
                return reply;
            });
            state.OnWithUpdates<ConsiderApplicationRequest>(OnConsiderApplication);
            state.OnWithUpdates<ChangeClanMemberRoleRequest>(OnChangeRole);
            state.OnWithUpdates<KickClanMemberRequest>(OnKick);
            state.OnWithUpdates<OpenClanChestRequest>(OnOpenChest);
            state.On<GetClanInvitationsRequest>(request =>
            {
                var reply = new GetClanInvitationsReply { status = GetClanInvitationsReply.Status.OK };
                reply.invitations.AddRange(Invitations());
                return reply;
            });
            state.OnWithUpdates<ConsiderInvitationRequest>(OnConsiderInvitation);
            nextChatNumber = state.Data.clanLureRequests.Values.SelectMany(r => r).Select(r => Math.Max(r.orderNo, r.requestId)).DefaultIfEmpty(0).Max() + 1;
            state.OnWithUpdates<SendClanChatRequest>(OnChat);
            // The joins of the stored clans' members are on their walls.
            foreach (var clan in Clans)
                clan.members.ForEach(m => Announce(clan, ClanAnnouncement.Type.CHANGE_ROLE, m.info, m.info, m.role));
            state.On<EditClanRequest>(OnEdit);
            state.OnWithUpdates<ClanWallEntryLikeRequest>(OnLike);
            state.OnWithUpdates<SendDuelResultToClanWallRequest>(OnShareDuel);
            state.On<GetClanPrestigeRankingRequest>(request => PrestigeRanking());
            state.On<ClanEventsRequest>(request => ClanEvents());
        }

        /// <summary>A leader or co-leader changes the clan's badge, description, country, type and
        /// required trophies.</summary>
        private IExtensible OnEdit(EditClanRequest request)
        {
            var clan = MyClan;
            string description = request.description ?? "";
            if (clan == null || MyRole(clan) > ClanRole.CO_LEADER || description.Length > state.Data.gameModel.clanSettings.clanDescriptionLength.max)
                return new ServerError { type = "CLAN_NOT_EDITED", message = description };
            clan.overallInfo.badge = request.badge;
            clan.overallInfo.description = description;
            clan.overallInfo.location = request.location;
            clan.overallInfo.type = request.type;
            clan.requiredTrophies = request.requiredTrophiesAmount;
            clan.members.ForEach(m => m.info.clanBadge = request.badge);
            return new EditClanReply { info = Current(clan) };
        }

        /// <summary>Another member's join, role change or shared duel is liked once by the player;
        /// the clan is told who liked it.</summary>
        private IEnumerable<IExtensible> OnLike(ClanWallEntryLikeRequest request)
        {
            var clan = MyClan;
            var likedBy = clan == null ? null : Of(announcements, clan).Where(a => a.type == ClanAnnouncement.Type.CHANGE_ROLE && a.author.id != Me.id && a.orderNo == request.entryNumber).Select(a => a.likedBy)
                .Concat(Of(duelResults, clan).Where(d => d.player.playerInfo.id != Me.id && d.orderNo == request.entryNumber).Select(d => d.likedBy)).FirstOrDefault();
            if (likedBy == null || likedBy.Contains(Me.id))
                return new IExtensible[] { new ServerError { type = "ENTRY_NOT_LIKED", message = request.entryNumber.ToString() } };
            likedBy.Add(Me.id);
            return new IExtensible[] { new ClanWallEntryLikeReply(), new ClanWallEntryLikedMessage { entryNumber = request.entryNumber, playerId = Me.id } };
        }

        /// <summary>A duel the player won while in the clan goes on its wall once, with the
        /// player's text.</summary>
        private IEnumerable<IExtensible> OnShareDuel(SendDuelResultToClanWallRequest request)
        {
            var clan = MyClan;
            if (clan == null || !state.Duels.Shareable)
                return new IExtensible[] { new SendDuelResultToClanWallReply { result = false } };
            state.Duels.Shareable = false;
            Of(duelResults, clan).Add(new ClanDuelResult
            {
                orderNo = nextChatNumber++,
                player = new ClanDuelResultPlayer { playerInfo = Me, trophies = Me.throphies },
                authorRole = MyRole(clan),
                message = request.message ?? "",
            });
            return new IExtensible[] { new SendDuelResultToClanWallReply { result = true }, Wall() };
        }

        /// <summary>The clans by their prestige points, most first, with the player's clan's place.</summary>
        private GetClanPrestigeRankingReply PrestigeRanking()
        {
            var ranked = Clans.OrderByDescending(c => c.overallInfo.prestigePoints).ToList();
            var reply = new GetClanPrestigeRankingReply { myClanPlace = ranked.IndexOf(MyClan) + 1, myClanPrestigePoints = MyClan?.overallInfo.prestigePoints ?? 0 };
            reply.entries.AddRange(ranked.Select((c, i) => new ClanEventRankingEntry { info = c.overallInfo, place = i + 1 }));
            return reply;
        }

        /// <summary>The clan events running for the player's clan: its league's intervals (active
        /// from their start to their end, in seconds from the event's start) with their goals, the
        /// clans of its league and its members, with the scores of their contributions.</summary>
        public ClanEventsReply ClanEvents()
        {
            var reply = new ClanEventsReply();
            var clan = MyClan;
            if (clan == null)
                return reply;
            var league = ClanLeague(clan);
            int elapsed = (int)(DateTime.UtcNow - startedAt).TotalSeconds;
            foreach (var clanEvent in state.Data.gameModel.clanEvents)
            {
                int left = (int)ServerEvents.Duration(clanEvent.activeDuration.timestamp).TotalSeconds - elapsed;
                var eventLeague = clanEvent.leagues.Find(l => l.id == league.id);
                if (left <= 0 || eventLeague == null)
                    continue;
                var info = new ClanEventInfo { eventId = clanEvent.id, isActive = true, timeToEnd = left, assignedLeague = league.id, rewardsLeague = league.id };
                foreach (var interval in eventLeague.intervals)
                {
                    var progress = new ClanEventIntervalInfo
                    {
                        id = interval.id,
                        active = interval.startTime <= elapsed && elapsed < interval.endTime,
                        completed = interval.endTime <= elapsed,
                        timeToStart = Math.Max(0, interval.startTime - elapsed),
                        timeToEnd = Math.Max(0, interval.endTime - elapsed),
                    };
                    progress.goalsProgresses.AddRange(interval.goals.Select(g => GoalProgress(clan, g)));
                    info.intervalProgresses.Add(progress);
                }
                info.score = (uint)Score(clan, eventLeague, null);
                info.bucketRanking.AddRange(Clans.Where(c => ClanLeague(c) == league).OrderByDescending(c => Score(c, eventLeague, null))
                    .Select((c, i) => new ClanEventRankingEntry { info = c.overallInfo, place = i + 1, score = Score(c, eventLeague, null) }));
                info.membersRanking.AddRange(clan.members.Select(m => new ClanEventPlayerEntryInfo { playerId = m.info.playerId, canParticipate = true, value = (uint)Score(clan, eventLeague, m.info.playerId) }));
                info.playerInfos.AddRange(clan.members.Select(m => m.info));
                reply.infos.Add(info);
            }
            return reply;
        }

        /// <summary>A member's donation, duel played or catch counts once in each goal of its type in the
        /// running intervals of the clan events of the player's clan (a catch only when of the goal's
        /// fish, if it names one), while the member is under the goal's member limit and the clan under
        /// its limit.</summary>
        public void Contribute(ClanEventGoalTypeEnumProto type, string fishId = null)
        {
            var clan = MyClan;
            if (clan == null)
                return;
            var league = ClanLeague(clan);
            int elapsed = (int)(DateTime.UtcNow - startedAt).TotalSeconds;
            foreach (var clanEvent in state.Data.gameModel.clanEvents)
            {
                var eventLeague = clanEvent.leagues.Find(l => l.id == league.id);
                if (eventLeague == null || elapsed >= ServerEvents.Duration(clanEvent.activeDuration.timestamp).TotalSeconds)
                    continue;
                foreach (var goal in eventLeague.intervals.Where(i => i.startTime <= elapsed && elapsed < i.endTime).SelectMany(i => i.goals)
                    .Where(g => g.goalType == type && (g.@params.Find(p => p.id == "fish_id")?.value ?? fishId) == fishId))
                {
                    var byMember = Contributions(clan, goal);
                    int mine = byMember.GetValueOrDefault(Me.playerId);
                    if (mine < Param(goal, "member_limit", int.MaxValue) && byMember.Values.Sum() < Param(goal, "limit", int.MaxValue))
                        byMember[Me.playerId] = mine + 1;
                }
            }
        }

        /// <summary>A goal's contributions: the player's, the clan's and its members' ranking, each
        /// scored the goal's score per contribution.</summary>
        private ClanEventGoalProgressInfo GoalProgress(DetailedClanInfo clan, ClanEventGoalProto goal)
        {
            var byMember = Contributions(clan, goal);
            int points = Param(goal, "score_per_contribution", 0);
            int mine = byMember.GetValueOrDefault(Me.playerId);
            var progress = new ClanEventGoalProgressInfo { id = goal.id, myContribution = mine, myScore = mine * points, clanContribution = byMember.Values.Sum(), score = byMember.Values.Sum() * points };
            progress.clanRanking.AddRange(byMember.OrderByDescending(m => m.Value).Select((m, i) => new ClanEventPlayerRankingEntry { playerId = m.Key, place = i + 1, score = m.Value * points }));
            return progress;
        }

        /// <summary>The score of a clan's (or, given a player number, one member's) contributions in an event league's goals.</summary>
        private int Score(DetailedClanInfo clan, ClanEventLeagueProto eventLeague, int? playerId) =>
            eventLeague.intervals.SelectMany(i => i.goals).Sum(g => Param(g, "score_per_contribution", 0)
                * Contributions(clan, g).Where(m => playerId == null || m.Key == playerId).Sum(m => m.Value));

        private Dictionary<int, int> Contributions(DetailedClanInfo clan, ClanEventGoalProto goal)
        {
            if (!contributions.TryGetValue((clan.overallInfo.id, goal.id), out var byMember))
                contributions[(clan.overallInfo.id, goal.id)] = byMember = new Dictionary<int, int>();
            return byMember;
        }

        private static int Param(ClanEventGoalProto goal, string id, int otherwise) =>
            int.TryParse(goal.@params.Find(p => p.id == id)?.value, out int value) ? value : otherwise;

        private Assets.Code.Model.Proto.Content.ClanLeagueProto ClanLeague(DetailedClanInfo clan) =>
            state.Data.gameModel.clanLeagues.Find(l => l.min <= clan.overallInfo.prestigePoints && clan.overallInfo.prestigePoints <= l.max);

        private void Announce(DetailedClanInfo clan, ClanAnnouncement.Type type, PlayerGeneralInfo author, PlayerGeneralInfo subject, ClanRole? newRole = null)
        {
            var announcement = new ClanAnnouncement { orderNo = nextChatNumber++, type = type, author = author, subject = subject };
            if (newRole != null)
                announcement.newRole = newRole.Value;
            Of(announcements, clan).Add(announcement);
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
            foreach (var applicant in state.Data.clanApplicants.Where(a => a.throphies >= clan.requiredTrophies))
                Apply(clan, applicant, "");
            return new IExtensible[] { Player, new CreateClanReply { status = CreateClanReply.Status.OK, playerClanInfo = Current(clan) } };
        }

        /// <summary>An open clan with room whose required trophies the player has takes the player
        /// in.</summary>
        private IEnumerable<IExtensible> OnApply(ApplyToClanRequest request)
        {
            var clan = Clans.FirstOrDefault(c => c.overallInfo.id == request.clanId);
            if (MyClan != null || clan == null || clan.overallInfo.type == ClanType.CLOSE
                || clan.members.Count >= clan.overallInfo.membersLimit || Me.throphies < clan.requiredTrophies
                || Of(applications, clan).Exists(a => a.playerInfo.id == Me.id))
                return new IExtensible[] { new ServerError { type = "CLAN_NOT_JOINED", message = request.clanId.ToString() } };
            if (clan.overallInfo.type != ClanType.OPEN)
            {
                Apply(clan, Me, request.message);
                clan.overallInfo.applicationSend = true;
                return new IExtensible[] { new ApplyToClanReply { status = (ApplyToClanReply.Status)1 } };
            }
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
                announcements.Remove(clan.overallInfo.id);
                duelResults.Remove(clan.overallInfo.id);
            }
            else
            {
                if (member.role == ClanRole.LEADER)
                    clan.members[0].role = ClanRole.LEADER;
                Announce(clan, ClanAnnouncement.Type.PLAYER_LEFT, Me, Me);
                LureRequests(clan).RemoveAll(r => r.author.id == Me.id);
            }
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

        /// <summary>A member's message within the content's length goes on the clan's board while
        /// the board has room.</summary>
        private IExtensible OnBoardAdd(ClanBoardAddMessageRequest request)
        {
            var clan = MyClan;
            string text = request.msg ?? "";
            if (clan == null || text.Length == 0 || text.Length > state.Data.gameModel.clanSettings.maxWallMessageLength
                || Of(boards, clan).Count >= state.Data.gameModel.clanSettings.clanBoardMessageLimit)
                return new ClanBoardAddMessageReply { success = false };
            var message = new ClanBoardMsg { id = nextId++, message = text };
            Of(boards, clan).Add(message);
            return new ClanBoardAddMessageReply { id = message.id, success = true };
        }

        /// <summary>A member with no open request asks the clan for a content lure; the next ask
        /// waits the content's reminder time.</summary>
        private IEnumerable<IExtensible> OnLureAsk(CreateClanLureAskRequest request)
        {
            var clan = MyClan;
            if (clan == null || !state.Data.gameModel.lureTable.Exists(l => l.id == request.lureId)
                || LureRequests(clan).Exists(r => r.author.id == Me.id && !r.finished))
                return new IExtensible[] { new CreateClanLureAskReply { result = false } };
            long number = nextChatNumber++;
            LureRequests(clan).Add(new ClanDonationsInfo { orderNo = number, requestId = number, author = Me, lureId = request.lureId, requested = 1 });
            return new IExtensible[]
            {
                new CreateClanLureAskReply { result = true, requestInfo = new DonateRequestInfo { timeToNext = state.Data.gameModel.clanSettings.cardRequestReminderTime } },
                Wall(),
            };
        }

        /// <summary>A lure the player holds goes to another member's open request; the player gets
        /// the content's donation reward for the lure's rank; it counts in the clan events, which follow.</summary>
        private IEnumerable<IExtensible> OnDonate(SendClanDonationRequest request)
        {
            var clan = MyClan;
            var ask = clan == null ? null : LureRequests(clan).Find(r => r.requestId == request.requestId);
            var lure = ask == null ? null : Player.backpack.lures.Find(l => l.id == ask.lureId);
            if (ask == null || ask.finished || ask.author.id == Me.id || lure == null || lure.amount == 0)
                return new IExtensible[] { new SendClanDonationReply { result = false } };
            lure.amount--;
            ask.received++;
            ask.finished = ask.received >= ask.requested;
            clan.members.First(m => m.info.id == Me.id).donations++;
            clan.donationsByWeek++;
            Contribute(ClanEventGoalTypeEnumProto.DONATE_LURE);
            string rank = state.Data.gameModel.lureTable.Find(l => l.id == ask.lureId).rank;
            var reward = state.Rewards.Grant(state.Data.gameModel.clanSettings.donationRewards.Find(r => string.Equals(r.id.ToString(), rank, StringComparison.OrdinalIgnoreCase))?.rewardId);
            return new IExtensible[] { Player, new SendClanDonationReply { result = true, reward = reward }, Wall(), ClanEvents() };
        }

        /// <summary>A leader (or the content's minimum role) takes in or turns away an
        /// application; an accepted player joins while the clan has room.</summary>
        private IEnumerable<IExtensible> OnConsiderApplication(ConsiderApplicationRequest request)
        {
            var clan = MyClan;
            var application = clan == null ? null : Of(applications, clan).Find(a => a.id == request.id);
            if (application == null || MyRole(clan) > Enum.Parse<ClanRole>(state.Data.gameModel.clanSettings.minimumRoleToGetApplications)
                || request.accepted && clan.members.Count >= clan.overallInfo.membersLimit)
                return new IExtensible[] { new ServerError { type = "APPLICATION_NOT_CONSIDERED", message = request.id.ToString() } };
            Of(applications, clan).Remove(application);
            if (request.accepted)
            {
                state.Data.clanApplicants.Remove(application.playerInfo);
                application.playerInfo.clanName = clan.overallInfo.name;
                application.playerInfo.clanId = clan.overallInfo.id;
                application.playerInfo.clanBadge = clan.overallInfo.badge;
                clan.members.Add(new ClanMemberInfo { info = application.playerInfo, role = ClanRole.MEMBER, place = clan.members.Count + 1 });
                Count(clan);
                Announce(clan, ClanAnnouncement.Type.CHANGE_ROLE, application.playerInfo, application.playerInfo, ClanRole.MEMBER);
            }
            return new IExtensible[] { new ConsiderApplicationReply { status = ConsiderApplicationReply.Status.OK, info = Current(clan) }, Wall() };
        }

        /// <summary>A member outranking another gives it a role up to the member's own; a leader
        /// making another the leader becomes a co-leader.</summary>
        private IEnumerable<IExtensible> OnChangeRole(ChangeClanMemberRoleRequest request)
        {
            var clan = MyClan;
            var member = clan?.members.Find(m => m.info.id == request.id);
            if (member == null || member.info.id == Me.id || MyRole(clan) >= member.role || request.newRole < MyRole(clan))
                return new IExtensible[] { new ChangeClanMemberRoleReply { status = ChangeClanMemberRoleReply.Status.FAILED_ROLE_VALUE_IS_TOO_HIGH } };
            if (request.newRole > ClanRole.MEMBER)
                return new IExtensible[] { new ChangeClanMemberRoleReply { status = ChangeClanMemberRoleReply.Status.FAILED_ROLE_VALUE_IS_TOO_LOW } };
            member.role = request.newRole;
            Announce(clan, ClanAnnouncement.Type.CHANGE_ROLE, Me, member.info, member.role);
            if (member.role == ClanRole.LEADER)
            {
                clan.members.First(m => m.info.id == Me.id).role = ClanRole.CO_LEADER;
                Announce(clan, ClanAnnouncement.Type.CHANGE_ROLE, Me, Me, ClanRole.CO_LEADER);
            }
            return new IExtensible[] { new ChangeClanMemberRoleReply { status = ChangeClanMemberRoleReply.Status.SUCCESS, info = Current(clan) }, Wall() };
        }

        /// <summary>A member outranking another puts it out of the clan.</summary>
        private IEnumerable<IExtensible> OnKick(KickClanMemberRequest request)
        {
            var clan = MyClan;
            var member = clan?.members.Find(m => m.info.id == request.id);
            if (member == null || member.info.id == Me.id || MyRole(clan) >= member.role)
                return new IExtensible[] { new ServerError { type = "MEMBER_NOT_KICKED", message = request.id } };
            clan.members.Remove(member);
            member.info.clanName = "";
            member.info.clanId = 0;
            Count(clan);
            Announce(clan, ClanAnnouncement.Type.KICK, Me, member.info);
            // Status: the serializer writes only 1 to 4 (names not known; the client reads only info).
            return new IExtensible[] { new KickClanMemberReply { status = (KickClanMemberReply.Status)1, info = Current(clan) }, Wall() };
        }

        /// <summary>The invitations to clans still stored, each with its clan.</summary>
        public IEnumerable<ClanInvitationInfo> Invitations()
        {
            state.Data.clanInvitations.RemoveAll(i => !Clans.Exists(c => c.overallInfo.id == i.clanId));
            foreach (var invitation in state.Data.clanInvitations)
                invitation.clanInfo = Current(Clans.First(c => c.overallInfo.id == invitation.clanId));
            return state.Data.clanInvitations;
        }

        /// <summary>An accepted invitation takes the player into the clan while it has room; the
        /// invitation goes either way.</summary>
        private IEnumerable<IExtensible> OnConsiderInvitation(ConsiderInvitationRequest request)
        {
            var invitation = state.Data.clanInvitations.Find(i => i.clanId == request.clanId && i.invitingPlayerId == request.invitingPlayerId);
            var clan = Clans.FirstOrDefault(c => c.overallInfo.id == request.clanId);
            var status = ConsiderInvitationReply.Status.Done;
            if (invitation == null || clan == null)
                return new IExtensible[] { new ServerError { type = "NO_INVITATION", message = request.clanId.ToString() } };
            if (request.accepted && MyClan != null)
                status = ConsiderInvitationReply.Status.AlreadyInClan;
            else if (request.accepted && clan.members.Count >= clan.overallInfo.membersLimit)
                status = ConsiderInvitationReply.Status.NoSpaceLeft;
            else
            {
                state.Data.clanInvitations.Remove(invitation);
                if (request.accepted)
                    Join(clan, ClanRole.MEMBER);
            }
            var reply = new ConsiderInvitationReply { status = status };
            reply.invitations.AddRange(Invitations());
            return new IExtensible[] { Player, reply };
        }

        private void Apply(DetailedClanInfo clan, PlayerGeneralInfo player, string message) =>
            Of(applications, clan).Add(new ClanApplicationInfo { id = nextId++, lifeTime = state.Data.gameModel.clanSettings.applicationTTL, message = message ?? "", playerInfo = player });

        private ClanRole MyRole(DetailedClanInfo clan) => clan.members.First(m => m.info.id == Me.id).role;

        private List<ClanDonationsInfo> LureRequests(DetailedClanInfo clan)
        {
            if (!state.Data.clanLureRequests.TryGetValue(clan.overallInfo.id, out var requests))
                state.Data.clanLureRequests[clan.overallInfo.id] = requests = new List<ClanDonationsInfo>();
            return requests;
        }

        private static List<T> Of<T>(Dictionary<long, List<T>> byClan, DetailedClanInfo clan)
        {
            if (!byClan.TryGetValue(clan.overallInfo.id, out var list))
                byClan[clan.overallInfo.id] = list = new List<T>();
            return list;
        }

        private ClanWallUpdateMessage Wall()
        {
            var message = new ClanWallUpdateMessage();
            var clan = MyClan;
            if (clan != null)
            {
                message.chats.AddRange(WallOf(clan));
                message.announcements.AddRange(Of(announcements, clan));
                message.duelResults.AddRange(Of(duelResults, clan));
                message.luresRequests.AddRange(LureRequests(clan));
            }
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

        /// <summary>The clan's chest, open for the content's duration from the server's start and
        /// holding the crowns its members brought from won duels; when its time ends it is ready to
        /// open until the cooldown passes, once it reached its first level, else approaching.</summary>
        private ClanChestInfo Chest(DetailedClanInfo clan)
        {
            var levels = state.Data.gameModel.clanChestTable;
            if (clan == null || levels.Count == 0)
                return null;
            if (!chests.TryGetValue(clan.overallInfo.id, out var chest))
                chests[clan.overallInfo.id] = chest = new ClanChestInfo { chestId = levels[0].id };
            var settings = state.Data.gameModel.clanSettings;
            float elapsed = (float)(DateTime.UtcNow - startedAt).TotalSeconds;
            chest.status = elapsed < settings.clanChestDuration ? ClanChestStatus.ACTIVE
                : chest.crownsInChest >= levels[0].requiredHooks && !chestsOpened.Contains(clan.overallInfo.id) ? ClanChestStatus.READY_TO_OPEN : ClanChestStatus.APPROACHING;
            chest.timeToEnd = Math.Max(0, settings.clanChestDuration - elapsed);
            chest.timeToNext = Math.Max(0, settings.clanChestDuration + settings.clanChestCooldown - elapsed);
            chest.canParticipate = true;
            foreach (var member in clan.members.Where(m => chest.members.All(c => c.id != m.info.id)))
                chest.members.Add(new ClanChestPlayerInfo { id = member.info.id });
            return chest;
        }

        /// <summary>Crowns a member's won duel brings into the player's clan's chest while it is open;
        /// returns those added.</summary>
        public int AddCrowns(int crowns)
        {
            var chest = Chest(MyClan);
            if (chest == null || chest.status != ClanChestStatus.ACTIVE)
                return 0;
            chest.crownsInChest += crowns;
            chest.totalCrowns += crowns;
            chest.members.Find(m => m.id == Me.id).crowns += crowns;
            return crowns;
        }

        /// <summary>A chest ready to open gives the booster of the highest level its crowns reached.</summary>
        private IEnumerable<IExtensible> OnOpenChest(OpenClanChestRequest request)
        {
            var chest = Chest(MyClan);
            if (chest == null || chest.status != ClanChestStatus.READY_TO_OPEN)
                return new IExtensible[] { new ServerError { type = "CLAN_CHEST_NOT_READY" } };
            chestsOpened.Add(MyClan.overallInfo.id);
            var level = state.Data.gameModel.clanChestTable.Last(l => l.requiredHooks <= chest.crownsInChest);
            var booster = state.Data.gameModel.boosterTable.Find(b => b.id == level.reward);
            var reward = state.Rewards.GrantBooster(booster, booster.paramsPack.defaultParamsId);
            return new IExtensible[] { new OpenClanChestReply { reward = reward, status = OpenClanChestReply.Status.OK }, Chest(MyClan) };
        }

        private void Join(DetailedClanInfo clan, ClanRole role)
        {
            clan.members.Add(new ClanMemberInfo { info = Me, role = role, place = clan.members.Count + 1 });
            Count(clan);
            Me.clanName = clan.overallInfo.name;
            Me.clanId = clan.overallInfo.id;
            Me.clanBadge = clan.overallInfo.badge;
            Announce(clan, ClanAnnouncement.Type.CHANGE_ROLE, Me, Me, role);
        }

        private static void Count(DetailedClanInfo clan)
        {
            clan.overallInfo.members = clan.members.Count;
            clan.overallInfo.trophies = clan.members.Sum(m => m.info.throphies);
        }
    }
}
