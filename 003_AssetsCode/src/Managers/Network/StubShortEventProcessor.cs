/*
 * Editor stub for short timed events. Nested serializable data classes mirror protobuf event
 * messages, and their ToProto methods copy fields and convert child lists and objects recursively.
 * Player or profile replies trigger SendInfo, which builds a GetEventReply from the info list and
 * passes it to GenerateAsynchronousResponse. An incoming GetEventReply instead has its event list
 * replaced in place. Ranking requests are answered from the rankings list by event id, and rewards
 * and progress messages are sent on demand. Fill replaces info with one sample running event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Dallato;
using ProtoBuf;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Assets.Code.Managers.Network
{
	public class StubShortEventProcessor : StubRequestProcessor
	{
		#region Inner types

		/// <summary>
		/// Only id.eventId reaches the proto; instanceId and type are dropped. The three lists
		/// start empty, so a new instance converts with empty repeated fields.
		/// </summary>
		[System.Serializable]
		public class SingleEventInfoData
		{
			public Model.Proto.SingleEventInfo.Status status;
			public EventInstanceIdData id = new EventInstanceIdData();
			public List<EventRankRewardRangeData> rankRewardRanges = new List<EventRankRewardRangeData>();
			public List<EventTargetsGroupProgressData> targetsGroupProgress = new List<EventTargetsGroupProgressData>();
			public List<EventRankRewardRangeData> rankClanRewardRanges = new List<EventRankRewardRangeData>();
			public string basketId;
			public int timeToEnd;
			public int timeToStart;
			public int progress;
			public int myPlace;
			public string achievedThreshold;

			public SingleEventInfo ToProto()
			{
				SingleEventInfo proto = new SingleEventInfo
				{
					id = id.eventId,
					status = status,
					basketId = basketId,
					timeToEnd = timeToEnd,
					timeToStart = timeToStart,
					progress = progress,
					myPlace = myPlace,
					achievedThreshold = achievedThreshold
				};
				proto.rankRewardRanges.AddRange(rankRewardRanges.Select(r => r.ToProto()));
				proto.targetsGroupProgress.AddRange(targetsGroupProgress.Select(t => t.ToProto()));
				proto.rankClanRewardRanges.AddRange(rankClanRewardRanges.Select(r => r.ToProto()));
				return proto;
			}
		}

		[Serializable]
		public class EventInstanceIdData
		{
			public string eventId;
			public string instanceId;
			public Model.Proto.EventInstanceId.Type type;

			public EventInstanceId ToProto()
			{
				return new EventInstanceId
				{
					eventId = eventId,
					instanceId = instanceId,
					type = type
				};
			}
		}

		[Serializable]
		public class EventRankRewardRangeData
		{
			public string id;
			public int firstPlaceInclusive;
			public int lastPlaceInclusive;

			/// <summary>
			/// The id field is not copied, only the inclusive bounds; for example first 1 and last
			/// 3 cover places 1, 2 and 3.
			/// </summary>
			public EventRankRewardRange ToProto()
			{
				return new EventRankRewardRange
				{
					firstPlaceInclusive = firstPlaceInclusive,
					lastPlaceInclusive = lastPlaceInclusive
				};
			}
		}

		[Serializable]
		public class EventTargetsGroupProgressData
		{
			public string groupId;
			public bool active;
			public bool complete;
			public int timeToEnd;
			public int timeToStart;
			/// <summary>
			/// Has no initializer, so it must be set before ToProto, because Select on a null list
			/// throws ArgumentNullException. Fill assigns an empty list.
			/// </summary>
			public List<EventTargetProgressData> targetProgress;

			public EventTargetsGroupProgress ToProto()
			{
				// complete is copied into the proto's completed field.
				EventTargetsGroupProgress proto = new EventTargetsGroupProgress
				{
					groupId = groupId,
					active = active,
					completed = complete,
					timeToEnd = timeToEnd,
					timeToStart = timeToStart
				};
				proto.targetProgress.AddRange(targetProgress.Select(t => t.ToProto()));
				return proto;
			}
		}

		[Serializable]
		public class EventTargetProgressData
		{
			public string targetId;
			/// <summary>
			/// Same rule as targetProgress: it must be non-null before ToProto.
			/// </summary>
			public List<EventGoalProgressData> goalProgress;

			public EventTargetProgress ToProto()
			{
				EventTargetProgress proto = new EventTargetProgress
				{
					targetId = targetId,
				};
				proto.goalProgress.AddRange(goalProgress.Select(g => g.ToProto()));
				return proto;
			}
		}
		
		[Serializable]
		public class EventGoalProgressData
		{
			public string goalId;
			public int progress;
			public int achievedNumber;

			public EventGoalProgress ToProto()
			{
				return new EventGoalProgress
				{
					goalId = goalId,
					progress = progress,
					achievedNumber = achievedNumber
				};
			}
		}
		
		[Serializable]
		public class EventRankingEntryData
		{
			public int place;
			/// <summary>
			/// Required, because ToProto dereferences it without a null check.
			/// </summary>
			public PlayerGeneralInfoData playerInfo;
			public int points;

			public EventRankingEntry ToProto()
			{
				return new EventRankingEntry
				{
					place = place,
					points = points,
					playerInfo = playerInfo.ToProto()
				};
			}
		}
		
		[Serializable]
		public class EventClanRankingEntryData
		{
			public int place;
			public int points;
			public ClanInfoData clanInfo;

			public EventClanRankingEntry ToProto()
			{
				return new EventClanRankingEntry
				{
					place = place,
					points = points,
					clanInfo = clanInfo.ToProto()
				};
			}
		}
		
		[Serializable]
		public class EventClanRankingsData
		{
			public List<EventRankingEntryData> membersRankingEntries = new List<EventRankingEntryData>();
			public List<EventClanRankingEntryData> clansRankingEntries = new List<EventClanRankingEntryData>();
			public int myPlace;
			public int myScore;
			public int myClanPlace;
			public int myClanScore;
			/// <summary>
			/// Converted unconditionally, so it must be set whenever clan rankings are built.
			/// </summary>
			public ClanInfoData myClanInfo;

			public EventClanRankings ToProto()
			{
				EventClanRankings proto = new EventClanRankings
				{
					myPlace = myPlace,
					myScore = myScore,
					myClanPlace = myClanPlace,
					myClanScore = myClanScore,
					myClanInfo = myClanInfo.ToProto()
				};
				proto.membersRankingEntries.AddRange(membersRankingEntries.Select(m => m.ToProto()));
				proto.clansRankingEntries.AddRange(clansRankingEntries.Select(c => c.ToProto()));
				return proto;
			}
		}
		
		[Serializable]
		public class GetEventRankingReplyData
		{
			/// <summary>
			/// Not copied into the proto; ProcessRequest uses id.eventId only to find this entry.
			/// </summary>
			public EventInstanceIdData id;
			public bool cleared;
			public int myPlace;
			public int myScore;
			public List<EventRankingEntryData> ranking = new List<EventRankingEntryData>();

			/// <summary>
			/// Gates clanRankings: when false the proto's clanRankings stays unset and clanRankings
			/// may be null.
			/// </summary>
			public bool hasClanRanking;
			public EventClanRankingsData clanRankings;
			
			public GetEventRankingReply ToProto()
			{
				GetEventRankingReply proto = new GetEventRankingReply
				{
					cleared = cleared,
					myPlace = myPlace,
					myScore = myScore
				};
				proto.ranking.AddRange(ranking.Select(r => r.ToProto()));
				if (hasClanRanking)
				{
					proto.clanRankings = clanRankings.ToProto();
				}
				return proto;
			}
		}
		
		[Serializable]
		public class ShortEventRewardsMessageData
		{
			public List<GivenShortEventRewardData> rewards = new List<GivenShortEventRewardData>();

			public ShortEventRewardsMessage ToProto()
			{
				ShortEventRewardsMessage proto = new ShortEventRewardsMessage();
				proto.rewards.AddRange(rewards.Select(r => r.ToProto()));
				return proto;
			}
		}
		
		[Serializable]
		public class GivenShortEventRewardData
		{
			public List<GivenGuaranteedShortEventRewardData> guaranteedRewards =
				new List<GivenGuaranteedShortEventRewardData>();
			public string transactionId;
			public int levelDifficulty;
			/// <summary>
			/// Converted without a check, unlike the two ranking rewards below, so it must always
			/// be set.
			/// </summary>
			public AssetBundleData icon;

			/// <summary>
			/// Each Specified flag decides whether its reward is converted; a false flag leaves the
			/// proto field unset and lets the paired field stay null.
			/// </summary>
			public bool rankingRewardSpecified;
			public GivenRankingShortEventRewardData rankingReward;

			public bool clanRankingRewardSpecified;
			public GivenRankingShortEventRewardData clanRankingReward;

			public GivenShortEventReward ToProto()
			{
				GivenShortEventReward proto = new GivenShortEventReward
				{
					transactionId = transactionId,
					levelDifficulty = levelDifficulty,
					icon = icon.ToProto()
				};
				// The proto field is named guaranteedReward in the singular and receives the whole
				// list.
				proto.guaranteedReward.AddRange(guaranteedRewards.Select(r => r.ToProto()));
				if (rankingRewardSpecified)
				{
					proto.rankingReward = rankingReward.ToProto();
				}

				if (clanRankingRewardSpecified)
				{
					proto.clanRankingReward = clanRankingReward.ToProto();
				}

				return proto;
			}
		}
		
		[Serializable]
		public class GivenGuaranteedShortEventRewardData
		{
			public string transactionId;
			public string color;
			public AssetBundleData icon;
			public int score;
			public ClaimableRewardData reward;
			public int order;

			/// <summary>
			/// icon and reward are both dereferenced, so neither may be null.
			/// </summary>
			public GivenGuaranteedShortEventReward ToProto()
			{
				return new GivenGuaranteedShortEventReward
				{
					transactionId = transactionId,
					color = color,
					icon = icon.ToProto(),
					score = score,
					reward = reward.ToProto(),
					order = order
				};
			}
		}

		[Serializable]
		public class GivenRankingShortEventRewardData
		{
			public int place;
			public ClaimableRewardData reward;

			public GivenRankingShortEventReward ToProto()
			{
				return new GivenRankingShortEventReward
				{
					place = place,
					reward = reward.ToProto()
				};
			}
		}
		
		[Serializable]
		public class EventProgressMessageData
		{
			public List<EventInstanceIdData> progressEventIds = new List<EventInstanceIdData>();
			public List<EventThresholdAchievedData> thresholdAchievedEventIds = new List<EventThresholdAchievedData>();

			public EventProgressMessage ToProto()
			{
				EventProgressMessage proto = new EventProgressMessage();
				// Only the event id strings go into progressEventIds; instanceId and type are
				// dropped.
				proto.progressEventIds.AddRange(progressEventIds.Select(p => p.eventId));
				proto.thresholdAchievedEventIds.AddRange(thresholdAchievedEventIds.Select(p => p.ToProto()));
				return proto;
			}
		}

		[Serializable]
		public class EventThresholdAchievedData
		{
			public EventInstanceIdData eventId;
			public string activeThreshold;

			public EventThresholdAchieved ToProto()
			{
				// activeThreshold is sent as the proto's achievedThreshold.
				return new EventThresholdAchieved
				{
					eventId = eventId.eventId,
					achievedThreshold = activeThreshold
				};
			}
		}
		#endregion

		/// <summary>
		/// Inspector-editable data the stub replies with; info can also be replaced by Fill.
		/// </summary>
		[SerializeField] private List<SingleEventInfoData> info;
		[SerializeField] private List<GetEventRankingReplyData> rankings;
		[SerializeField] private ShortEventRewardsMessageData rewards;
		[SerializeField] private EventProgressMessageData progressMessageData;
		
		/// <summary>
		/// Forwards to the PlayerInfo overload, which ignores the payload and only triggers
		/// SendInfo.
		/// </summary>
		public void ProcessResponse(MyProfileReply proto)
		{
			ProcessResponse(proto.playerInfo);
		}

		public void ProcessResponse(PlayerInfo proto)
		{
			SendInfo();
		}

		public void ProcessRequest(GetEventRankingRequrest request, List<IExtensible> result)
		{
			// FirstOrDefault takes the first entry whose id.eventId equals the request's eventId,
			// so a later duplicate is never sent. With no match nothing is added to result.
			GetEventRankingReplyData reply =
				rankings.FirstOrDefault(r =>
					r.id.eventId == request.eventId);
			if (reply != null)
			{
				result.Add(reply.ToProto());
			}
		}

		[StubEditorMethod(null, true)]
		public void SendInfo()
		{
			// Builds a fresh reply from info on each call, so inspector edits apply to the next
			// send.
			GenerateAsynchronousResponse(GenerateReply());
		}
		
		public void ProcessResponse(GetEventReply reply)
		{
			// The caller's reply object is kept: its event list is cleared and refilled, so any
			// events it carried are replaced, and nextRefreshTime becomes 10000.
			GetEventReply generatedReply = GenerateReply();
			reply.info.infos.Clear();
			reply.info.infos.AddRange(generatedReply.info.infos);
			reply.info.nextRefreshTime = generatedReply.info.nextRefreshTime;
		}
		
		public void ProcessResponse(EventsInfo i)
		{
			// A bare EventsInfo gets CancelResponse instead of stub data.
			CancelResponse();
		}

		private GetEventReply GenerateReply()
		{
			GetEventReply reply = new GetEventReply
			{
				info = new EventsInfo()
			};
			
			// Each SingleEventInfoData becomes one entry, in list order.
			reply.info.infos.AddRange(info.Select(e  => e.ToProto()));
			// Fixed value, independent of the data.
			reply.info.nextRefreshTime = 10000;
			return reply;
		}
		
		[StubEditorMethod(null, false)]
		public void Fill()
		{
			// The nested id = { ... } initializer sets fields on the EventInstanceIdData already
			// created by the field initializer rather than building a new one.
			SingleEventInfoData e1 = new SingleEventInfoData
			{
				id =
				{
					instanceId = "dailyChallenge_B_schedule-17-dailyChallenge_2-1543910400",
					eventId = "dailyChallenge_2",
					type = Model.Proto.EventInstanceId.Type.GroupDaily
				},
				status = SingleEventInfo.Status.Running,
				basketId = "DailyChallenge_2_basket",
				timeToEnd = 80000,
				timeToStart = 0,
				progress = 0,
				myPlace = 0,
				achievedThreshold = ""
			};
			// One active, incomplete target group with an empty targetProgress list, which keeps
			// its ToProto from throwing; its timeToEnd of 80000 matches the event's.
			e1.targetsGroupProgress.Add(new EventTargetsGroupProgressData
			{
				groupId = "1",
				active = true,
				complete = false,
				timeToEnd = 80000,
				timeToStart = 0,
				targetProgress = new List<EventTargetProgressData>()
			});
			// Replaces any existing info entries; rankings, rewards and progress data are left
			// unchanged.
			info = new List<SingleEventInfoData>{e1};
		}

		[StubEditorMethod(null, true)]
		public void SendRewards()
		{
			// rewards must be set; each given reward is converted under the flag rules of
			// GivenShortEventRewardData.
			GenerateAsynchronousResponse(rewards.ToProto());
		}
		
		[StubEditorMethod(null, true)]
		public void SendProgress()
		{
			// Sends the progress ids and achieved thresholds held in progressMessageData.
			GenerateAsynchronousResponse(progressMessageData.ToProto());
		}
	}
}
