/*
 * Keeps the client's list of short events in step with server messages and tells listeners when it
 * changes. OnGameStarted creates the list and registers handlers that take effect after player
 * init. Both GetEventReply and bare EventsInfo messages go through UpdateEvents, which merges
 * protos into the existing models and schedules the next timed refresh. Refresh and the timer both
 * send GetEventsRequest, and the server's answer comes back through those same handlers.
 */
namespace Assets.Code.Managers
{
    using System.Linq;
    using global::Assets.Code.Managers.Network;
    using global::Assets.Code.Model.Content;
    using global::Assets.Code.Model.Events.ShortEvents;
    using global::Assets.Code.Model.Messages;
    using global::Assets.Code.Model.Proto;
    using global::Assets.Code.Utils;
    using global::Dallato;

    public class ShortEventManager : AbstractRequestGameManager
    {
        public OrderedDelegate eventListChanged = new OrderedDelegate();

        // es para el update future
        public OrderedDelegate nextTimeEventRefresh = new OrderedDelegate().WithMode(OrderedDelegateMode.Clear);

        public OrderedDelegate<ShortEventClaimRewardMessage> rewardsArrived = new OrderedDelegate<ShortEventClaimRewardMessage>();

        /// <summary>
        /// Holds the id of the pending timer refresh; -1 until UpdateEvents first schedules one.
        /// </summary>
        private int shortEventScheduleId = -1;

        public System.Collections.Generic.List<ShortEventModel> AllEvents { get; private set; }

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            // Must run before any reply handler, since UpdateEvents and GetEvent read this list.
            this.AllEvents = new System.Collections.Generic.List<ShortEventModel>();
            ResponseListener<GetEventReply>.ResponseAfterPlayerInit(this.OnGetEventReply, this.Game.PlayerManager, this.Game.ConnectionManager);
            ResponseListener<EventsInfo>.ResponseAfterPlayerInit(this.UpdateEvents, this.Game.PlayerManager, this.Game.ConnectionManager);
            ResponseListener<ShortEventRewardsMessage>.ResponseAfterPlayerInit(msg => { this.rewardsArrived.Invoke(new ShortEventClaimRewardMessage(msg.rewards)); }, this.Game.PlayerManager, this.Game.ConnectionManager);
            ResponseListener<EventProgressMessage>.ResponseAfterPlayerInit(this.OnEventProgress, this.Game.PlayerManager, this.Game.ConnectionManager);
        }

        public void GetShortEventRanking(ShortEventModel shortEvent, System.Action<ShortEventRankingModel> onFinish)
        {
            // Only the event id is sent, so the ranking is not tied to a particular instance.
            this.SendGeneralRequest<GetEventRankingRequrest, GetEventRankingReply>(new GetEventRankingRequrest { eventId = shortEvent.Id.EventId }, (reply) =>
            {
                this.OnGeneralReply<GetEventRankingReply>();
                DelegateHelper.Invoke(onFinish, new ShortEventRankingModel(this.Game.PlayerManager.Player.Profile, reply));
            });
        }

        public void ClearProgressChangedDetails()
        {
            this.AllEvents.ForEach(m => m.ClearProgressChange());
        }

        public bool AnyEventChanged
        {
            get
            {
                // True until ClearProgressChangedDetails resets every model, once any event has
                // been flagged by OnEventProgress.
                return this.AllEvents.Any(e => e.ProgressChange != ShortEventModel.ProgressChangeMode.None);
            }
        }

        public void Refresh(System.Action onFinish)
        {
            // onFinish does not run now but when UpdateEvents applies the server's reply and
            // invokes nextTimeEventRefresh.
            this.nextTimeEventRefresh += onFinish;
            this.DoRefresh();
        }

        private void OnGetEventReply(GetEventReply reply)
        {
            this.UpdateEvents(reply.info);
        }

        private void UpdateEvents(EventsInfo events)
        {
            // Drops the old timer so that a manual refresh or a new reply does not leave an extra
            // refresh scheduled.
            Timer.RemoveTask(this.shortEventScheduleId);

            // Protos whose id matches an existing model update it in place; unmatched ones become
            // new models built from live content.
            Helper.UpdateModelsWithProtos(
                this.AllEvents,
                events.infos,
                (model, proto) => model.Id.Accept(proto.id),
                proto => new ShortEventModel(LiveContent.GetShortEvent(proto.id), proto),
                (model, proto) => model.Update(proto));
            // A zero or negative time schedules no refresh, but the old id stays in
            // shortEventScheduleId.
            if (events.nextRefreshTime > 0)
            {
                this.shortEventScheduleId = Timer.AddTask(this.DoRefresh, events.nextRefreshTime, false);
            }

            this.eventListChanged.Invoke();
            this.nextTimeEventRefresh.Invoke();
        }

        private ShortEventModel GetEvent(string eventId, string instanceId)
        {
            // First throws if no event matches, so progress for an unknown event throws here.
            return this.AllEvents.First(e => e.Id.Accept(eventId, instanceId));
        }

        private void DoRefresh()
        {
            Timer.RemoveTask(this.shortEventScheduleId);
            this.Game.ConnectionManager.SendData(new GetEventsRequest());
        }

        private void OnEventProgress(EventProgressMessage msg)
        {
            // The same id is passed as both event id and instance id.
            msg.progressEventIds.ForEach(m => this.GetEvent(m, m).NotifyPointsChanged());
            msg.thresholdAchievedEventIds.ForEach(m => this.GetEvent(m.eventId, m.eventId).NotifyThresholdChanged(m.achievedThreshold));
        }
    }
}
