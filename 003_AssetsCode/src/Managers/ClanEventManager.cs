/*
 * Keeps a list of clan events in step with server replies and clan changes, and picks which event
 * to display. OnGameStarted must run before anything else reads AllEvents, because it creates the
 * list. It also registers the reply listeners and the clan-change hook. Event-list replies are
 * merged into existing models by event id, and eventListChanged then fires. Contribution info
 * updates the matching models, and reward messages are passed on through rewardsArrived.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Dallato;

namespace Assets.Code.Managers
{
	public class ClanEventManager : AbstractRequestGameManager
	{
        public OrderedDelegate eventListChanged = new OrderedDelegate();
        public OrderedDelegate<ClanEventClaimRewardMessage> rewardsArrived = new OrderedDelegate<ClanEventClaimRewardMessage>();

        public List<ClanEventModel> AllEvents { get; private set; }
        public ClanEventModel MainEvent
        {
            get
            {
                // Priority order: any active event, else the approaching event with the smallest
                // StartTime.TimeToEnd, else the finished event with the smallest
                // EndTime.TimeToEnd. The result is null when the list is empty.
                return AllEvents.FirstOrDefault(e => e.Status.State == Model.Events.EventState.Active) ??
                    AllEvents.Where(e => e.Status.State == Model.Events.EventState.Approaching).OrderBy(e => e.Status.StartTime.TimeToEnd).FirstOrDefault() ??
                    AllEvents.Where(e => e.Status.State == Model.Events.EventState.Finished).OrderBy(e => e.Status.EndTime.TimeToEnd).FirstOrDefault();
            }
        }

        public ClanEventModel EventToShowInClanWindow
        {
            get
            {
                // Same as MainEvent, but it never falls back to finished events, so it returns
                // null when only finished events remain.
                return AllEvents.FirstOrDefault(e => e.Status.State == Model.Events.EventState.Active) ??
                    AllEvents.Where(e => e.Status.State == Model.Events.EventState.Approaching).OrderBy(e => e.Status.StartTime.TimeToEnd).FirstOrDefault();
            }
        }

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            AllEvents = new List<ClanEventModel>();

            ResponseListener<ClanEventsReply>.ResponseAfterPlayerInit(OnClanEventsReply, Game.PlayerManager, Game.ConnectionManager);
            // Reward messages are not stored here; each one is wrapped and handed straight to
            // rewardsArrived subscribers.
            ResponseListener<ClanEventRewardsMessage>.ResponseAfterPlayerInit(reply => rewardsArrived.Invoke(new ClanEventClaimRewardMessage(reply.rewards)), Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<ClanEventContributionInfo>.ResponseAfterPlayerInit(OnContributionInfo, Game.PlayerManager, Game.ConnectionManager);
            Game.ClanManager.myClanChanged += OnClanChanged;
        }

        public void Refresh(System.Action onFinish)
        {
            // The count tracks pending work: one for the events request, plus one more for the
            // clan refresh when no clan model is loaded yet. Each completion decrements it before
            // onFinish is released.
            Semaphore sem = new Semaphore(1);
            if (Game.ClanManager.MyClanModel == null)
            {
                sem.Increament(1);
                Game.ClanManager.Refresh(sem.Decreament);
            }
			SendGeneralRequest<ClanEventsRequest, ClanEventsReply>(new ClanEventsRequest(), reply =>
            {
                OnGeneralReply<ClanEventsReply>(true);
                sem.Decreament();
            });
            sem.OnRelease(true, onFinish);
        }

        public void ClearProgressChangedDetails()
        {
            AllEvents.ForEach(m => m.ClearProgressChange());
        }

        public bool AnyEventChanged { get { return AllEvents.Any(e => e.PointsChanged); } }

        void OnClanEventsReply(ClanEventsReply reply)
        {
            // Models are matched to protos by eventId. Unmatched protos become new models built
            // from LiveContent, and matched models are updated with the player profile and current
            // clan.
            Helper.UpdateModelsWithProtos(AllEvents, reply.infos, (model, proto) => model.Id.Accept(proto.eventId, proto.eventId),
                proto => new ClanEventModel(LiveContent.GetClanEvent(proto.eventId), proto, Game.ClanManager.MyClanModel),
                (model, proto) => model.Update(proto, Game.PlayerManager.Player.Profile, Game.ClanManager.MyClanModel));
            eventListChanged.Invoke();
        }

        void OnContributionInfo(ClanEventContributionInfo proto)
        {
            // Only events already in the list are updated, so info for an unknown eventId is
            // silently ignored.
            AllEvents.Where(e => e.Id.Accept(proto.eventId, proto.eventId)).ForEach(e => e.Update(proto));
        }

        void OnClanChanged(ClanModel clanModel)
        {
            // A null clan empties the list and notifies listeners. Otherwise the existing models
            // are updated with the new clan, without a new request.
            if (clanModel == null)
            {
                AllEvents.Clear();
                eventListChanged.Invoke();
            }
            else
            {
                AllEvents.ForEach(m => m.Update(clanModel));
            }
        }
    }
}
