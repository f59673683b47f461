/*
 * Keeps the client's list of short events in sync with the server and relays reward and progress
 * messages for them. OnGameStarted registers four listeners: GetEventReply and EventsInfo both
 * feed UpdateEvents, which merges events into a dictionary keyed by type and instance id and
 * schedules the next timed refresh. A refresh can be requested with a one-shot callback that fires
 * after the next merge. Progress messages mark individual events and raise a flag that callers
 * poll and clear. Ranking requests go through the general request path, and the reply is handed to
 * a single stored callback.
 */
namespace Assets.Code.Managers
{
	using System;
	using Assets.Code.Model;
	using Assets.Code.Model.Content;
	using Assets.Code.Model.Messages;
	using Assets.Code.Model.Player;
	using Assets.Code.Model.Proto;
	using Assets.Code.Utils;
	using System.Collections.Generic;
	using Assets.Code.Managers.Network;
	using ShortEventRewardsMessage = Model.Proto.ShortEventRewardsMessage;

	public class EventsManager : AbstractRequestGameManager
	{
		/// <summary>
		/// Id of the pending refresh task on Timer, or -1 before any has been scheduled; it is
		/// cancelled before each merge and each manual refresh, so at most one refresh is pending.
		/// </summary>
		private int shortEventScheduleId = -1;
		/// <summary>
		/// One-shot callback set by RefreshShortEvents(Action) and run at the end of the next
		/// UpdateEvents.
		/// </summary>
		private Action onShortEventRefresh;

		/// <summary>
		/// Keyed by GetEventInstanceID, so two infos with the same type and instance id map to one
		/// model even if their eventId differs.
		/// </summary>
		private Dictionary<string, ShortEventModel> shortEvents = new Dictionary<string, ShortEventModel>();

		public event Action<ShortEventsRewardsMessage> shortEventReward;

		private bool eventProgressChanged = false;
		private bool hasRewardsToGive = false;

		private Action<ShortEventRankingModel> getEventRankingRequrestReply;

		public EventsManager()
		{

		}

		public ICollection<ShortEventModel> ShortEvents
		{
			get
			{
				return  shortEvents.Values;
			}
		}


		/// <summary>
		/// Builds a new list on every call and sorts that copy with ShortEventHelper.Compare; the
		/// dictionary itself is unordered and left untouched.
		/// </summary>
		public List<ShortEventModel> SortedShortEvents
		{
			get
			{
				List<ShortEventModel> list = new List<ShortEventModel>(shortEvents.Values);
				list.Sort(ShortEventHelper.Compare);
				return list;
			}
		}

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			ResponseListener<GetEventReply>.ResponseAfterPlayerInit(OnGetEventReply, Game.PlayerManager, Game.ConnectionManager);
			ResponseListener<EventsInfo>.ResponseAfterPlayerInit (UpdateEvents, Game.PlayerManager, Game.ConnectionManager);
			ResponseListener<ShortEventRewardsMessage>.ResponseAfterPlayerInit(OnEventRewardMessage, Game.PlayerManager, Game.ConnectionManager);
			ResponseListener<EventProgressMessage>.ResponseAfterPlayerInit(OnEventProgress, Game.PlayerManager, Game.ConnectionManager);
		}

		public override void SetupWithContentModel(ContentModel content)
		{
			base.SetupWithContentModel(content);
		}

		/// <summary>
		/// Only one callback is stored, so a second call before the reply arrives replaces the
		/// first and only the latest caller gets the ranking.
		/// </summary>
		public void GetShortEventRanking(ShortEventModel shortEvent, Action<ShortEventRankingModel> onFinish)
		{
			this.getEventRankingRequrestReply = onFinish;
			SendGetEventRankingRequrest(shortEvent);
		}

		private void SendGetEventRankingRequrest(ShortEventModel shortEvent)
		{
			GetEventRankingRequrest requrest = new GetEventRankingRequrest();

			requrest.eventId = new EventInstanceId()
			{
				eventId = shortEvent.EventId, 
				instanceId = shortEvent.InstanceId, 
				type = shortEvent.EventType.ToProto()
			};

			SendGeneralRequest<GetEventRankingRequrest, GetEventRankingReply>(requrest, OnGetEventRankingRequrestResponse);
		}

		private void OnGetEventRankingRequrestResponse(GetEventRankingReply response)
		{
			OnGeneralReply<GetEventRankingReply>();
			// The ranking model is built from the local player's profile, the reply and the
			// content; the callback is then cleared so it runs once per request.
			getEventRankingRequrestReply (new ShortEventRankingModel(Game.PlayerManager.Player.Profile, response, Content));
			getEventRankingRequrestReply = null;
		}

		private void OnGetEventReply(GetEventReply reply)
		{
			hasRewardsToGive = reply.hasRewardToGive;
			UpdateEvents(reply.info);

		}

		/// <summary>
		/// Existing models are updated in place and new ones are built from content looked up by
		/// eventId and type; events missing from this message stay in the dictionary.
		/// </summary>
		private void UpdateEvents(EventsInfo events)
		{
			Timer.RemoveTask(shortEventScheduleId);

			foreach (var eventInfo in events.infos)
			{
				string id = GetEventInstanceID(eventInfo.id);

				if(shortEvents.ContainsKey(id))
				{
					shortEvents[id].Update(eventInfo);
				}
				else
				{
					shortEvents.Add(id, new ShortEventModel(Content.GetShortEvent(eventInfo.id.eventId, eventInfo.id.type.ToContentModel()), eventInfo));
				}
			}

			if (events.nextRefreshTime > 0)
			{
				// A nextRefreshTime of zero or less schedules nothing, so no automatic refresh
				// follows until one is requested.
				shortEventScheduleId = Timer.AddTask(RefreshShortEvents, events.nextRefreshTime);
			}

			if (onShortEventRefresh != null)
			{
				// The callback is copied and cleared before it runs, so a callback that starts
				// another refresh can store a new callback without it being wiped.
				Action refreshAction = onShortEventRefresh;
				onShortEventRefresh = null;
				refreshAction();
			}
		}

		private string GetEventInstanceID(EventInstanceId id)
		{
			// Joins the type and instance id with a space, e.g. a type T and instance 42 give the
			// key "T 42".
			return id.type + " " + id.instanceId;
		}

		public void RefreshShortEvents(Action onFinish)
		{
			onShortEventRefresh = onFinish;
			RefreshShortEvents();
		}

		/// <summary>
		/// Cancels the scheduled task first so a manual refresh and a timed one don't both fire;
		/// the server's answer is applied by the listeners registered in OnGameStarted.
		/// </summary>
		private void RefreshShortEvents()
		{
			Timer.RemoveTask(shortEventScheduleId);
			Game.ConnectionManager.SendData<GetEventsRequest>(new GetEventsRequest());
		}

		private void OnEventRewardMessage(ShortEventRewardsMessage msg)
		{
			// Subscribers get a ShortEventsRewardsMessage wrapping the proto's reward list; with
			// no subscribers the message is dropped.
			if (shortEventReward != null)
			{
				shortEventReward (new ShortEventsRewardsMessage(msg.rewards));
			}
		}

		private void OnEventProgress(EventProgressMessage msg)
		{
			// The dictionary is indexed directly, so an event id not already merged by
			// UpdateEvents throws KeyNotFoundException.
			msg.progressEventIds.ForEach(m => shortEvents[GetEventInstanceID(m)].NotifyPointsChanged());
			msg.thresholdAchievedEventIds.ForEach(m => shortEvents[GetEventInstanceID(m.eventId)].NotifyThresholdChanged(m.achievedThreshold));
			eventProgressChanged = true;
		}

		/// <summary>
		/// Read-and-reset: returns true once after one or more progress messages, then false until
		/// the next message arrives.
		/// </summary>
		public bool CheckAndClearEventProgressChanged()
		{
			bool hasChange = eventProgressChanged;
			eventProgressChanged = false;
			return hasChange;
		}

		/// <summary>
		/// Clears per-event change details only; the eventProgressChanged flag is reset separately
		/// by CheckAndClearEventProgressChanged.
		/// </summary>
		public void ClearProgressChangedDetails()
		{
			foreach(ShortEventModel model in ShortEvents)
			{
				model.ClearProgressChange();
			}
		}

		public bool CheckAndClearHasRewardsToGive()
		{
			// The local variable shadows the field, hence the explicit this when resetting it.
			bool hasRewardsToGive = this.hasRewardsToGive;
			this.hasRewardsToGive = false;
			return hasRewardsToGive;
		}

	}
}
