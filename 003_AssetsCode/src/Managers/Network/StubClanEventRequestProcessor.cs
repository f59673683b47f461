/*
 * Pushes clan event data from serialized fields through GenerateAsynchronousResponse rather than
 * answering a request. Incoming profile or player-info responses trigger SendInfo, and the methods
 * marked StubEditorMethod send the event list, the rewards message or the contribution info. The
 * nested Data classes mirror the proto messages, and each ToProto converts itself and recurses
 * into its children. Specified flags decide whether optional timings and limits are copied. Fill
 * replaces the event list with a minimal sample.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Dallato;
using UnityEngine;

namespace Assets.Code.Managers.Network
{
	public class StubClanEventRequestProcessor : StubRequestProcessor
	{
		[SerializeField] private List<ClanEventInfoData> clanEvents;
		[SerializeField] private ClanEventRewardsMessageData rewards;
		[SerializeField] private ClanEventContributionInfoData contributionInfoData;

		/// <summary>
		/// A profile reply is unwrapped to its playerInfo and forwarded, so loading a profile ends
		/// with the configured events being pushed.
		/// </summary>
		public void ProcessResponse(MyProfileReply proto)
		{
			ProcessResponse(proto.playerInfo);
		}

		/// <summary>
		/// The player info is never read; receiving one only triggers SendInfo, which resends the
		/// whole clanEvents list.
		/// </summary>
		public void ProcessResponse(PlayerInfo proto)
		{
			SendInfo();
		}

		[StubEditorMethod(autoCommit: true)]
		public void SendInfo()
		{
			// A single reply holds every configured event, converted in list order.
			var reply = new ClanEventsReply();
			reply.infos.AddRange(clanEvents.Select(e => e.ToProto()));
			GenerateAsynchronousResponse(reply);
		}

		[StubEditorMethod(autoCommit: false)]
		public void Fill()
		{
			// Fill overwrites clanEvents with one active event that has one interval with no goals
			// and one member entry for the player in lastPlayerGeneralInfo, so that field must be
			// populated first. Untouched fields keep their initializers: bucketRanking and players
			// stay empty, and the leagues stay null.
			var clanEvent = new ClanEventInfoData
			{
				eventId = "now-ish-event",
				score = 0,
				status = ClanEventInfo.Status.zACTIVE,
				timeToEnd = 10000,
				timeToStart = 0,
			};
			
			// This interval is still sent with timeToStart 0, because timeToStartSpecified
			// defaults to true.
			var clanEventGoalProgress = new ClanEventIntervalInfoData
			{
				id = "day-1",
				active = true,
				completed = false,
				timeToEnd = 500,
				goalProgress = new List<ClanEventGoalProgressInfoData>(),
			};
			
			var entry = new ClanEventPlayerEntryInfoData
			{
				playerId = lastPlayerGeneralInfo.playerId
			};
			
			clanEvent.membersRanking = new List<ClanEventPlayerEntryInfoData>
			{
				entry
			};
			
			clanEvent.intervalProgresses = new List<ClanEventIntervalInfoData>
			{
				clanEventGoalProgress,
			};
			
			clanEvents = new List<ClanEventInfoData>
			{
				clanEvent
			};
		}

		[StubEditorMethod(autoCommit: true)]
		public void SendRewards()
		{
			// rewards must be non-null, and each entry's icon and reward are converted
			// unconditionally.
			GenerateAsynchronousResponse(rewards.ToProto());
		}
		
		[StubEditorMethod(autoCommit: true)]
		public void SendContribution()
		{
			GenerateAsynchronousResponse(contributionInfoData.ToProto());
		}

		[System.Serializable]
		public class ClanEventPlayerEntryInfoData
		{
			public int playerId;
			public int value;
			public bool canParticipate;

			public ClanEventPlayerEntryInfo ToProto()
			{
				return new ClanEventPlayerEntryInfo
				{
					playerId = playerId,
					value = (uint) value,
					canParticipate = canParticipate
				};
			}
		}

		[System.Serializable]
		public class ClanEventGoalProgressInfoData
		{
			public string id;
			public float score;
			public float myScore;
			public bool limitSpecified;
			public int limit;
			public bool memberLimitSpecified;
			public int memberLimit;
			public int myContribution;
			public int clanContribution;
			public List<ClanEventPlayerRankingEntryData> clanRanking;

			public ClanEventGoalProgressInfo ToProto()
			{
				var result = new ClanEventGoalProgressInfo
				{
					id = id,
					score = score,
					myScore = myScore,
				};

				// limit and memberLimit are copied only when their flag is true; otherwise those
				// properties of the result are left untouched.
				if (limitSpecified)
					result.limit = limit;
				
				if (memberLimitSpecified)
					result.memberLimit = memberLimit;

				result.clanContribution = clanContribution;
				result.myContribution = myContribution;
				
				// clanRanking has no initializer in this class, so it must be filled before
				// conversion or Select throws.
				result.clanRanking.AddRange(clanRanking.Select(p => p.ToProto()));
				
				return result;
			}
		}

		[System.Serializable]
		public class ClanEventPlayerRankingEntryData
		{
			public int place;
			public int playerId;
			public float score;

			public ClanEventPlayerRankingEntry ToProto()
			{
				return new ClanEventPlayerRankingEntry
				{
					place = place,
					playerId = playerId,
					score = score,
				};
			}
		}

		[System.Serializable]
		public class ClanEventRankingEntryData
		{
			public int place;
			public ClanInfoData info;
			public float score;
			public int prestigePointsDelta;

			public ClanEventRankingEntry ToProto()
			{
				return new ClanEventRankingEntry
				{
					place = place,
					info = info.ToProto(),
					score = score,
					prestigePointsDelta = prestigePointsDelta,
				};
			}
		}

		[System.Serializable]
		public class ClanEventIntervalInfoData
		{
			public string id;
			public bool active;
			public bool completed;
			public int timeToStart;
			public int timeToEnd;
			public List<ClanEventGoalProgressInfoData> goalProgress;
			/// <summary>
			/// Both flags start true, so timings are sent unless they are explicitly turned off.
			/// </summary>
			public bool timeToStartSpecified = true;
			public bool timeToEndSpecified = true;

			public ClanEventIntervalInfo ToProto()
			{
				var result = new ClanEventIntervalInfo
				{
					id = id,
					active = active,
					completed = completed,
				};
				
				if (timeToStartSpecified)
					result.timeToStart = timeToStart;
				
				if (timeToEndSpecified)
					result.timeToEnd = timeToEnd;
				
				result.goalsProgresses.AddRange(goalProgress.Select(g => g.ToProto()));

				return result;
			}
		}

		[System.Serializable]
		public class ClanEventInfoData
		{
			public string eventId;
			public ClanEventInfo.Status status;
			public int timeToEnd;
			public int timeToStart;
			public int score;
			/// <summary>
			/// The lists start empty so that ToProto can enumerate each of them even if it was
			/// never filled.
			/// </summary>
			public List<ClanEventIntervalInfoData> intervalProgresses = new List<ClanEventIntervalInfoData>();
			public List<ClanEventPlayerEntryInfoData> membersRanking = new List<ClanEventPlayerEntryInfoData>();
			public List<ClanEventRankingEntryData> bucketRanking = new List<ClanEventRankingEntryData>();
			public List<PlayerGeneralInfoData> players = new List<PlayerGeneralInfoData>();
			public string assignedLeague;
			public string rewardsLeague;

			public ClanEventInfo ToProto()
			{
				var result = new ClanEventInfo()
				{
					eventId = eventId,
					status = status,
					timeToEnd = timeToEnd,
					timeToStart = timeToStart,
					score = (uint)score,
					isActive = true,
					assignedLeague = assignedLeague,
					rewardsLeague = rewardsLeague
				};
				
				result.intervalProgresses.AddRange(intervalProgresses.Select(g => g.ToProto()));
				result.membersRanking.AddRange(membersRanking.Select(g => g.ToProto()));
				result.bucketRanking.AddRange(bucketRanking.Select(r => r.ToProto()));
				result.playerInfos.AddRange(players.Select(r => r.ToProto()));
				
				return result;
			}
		}

		[System.Serializable]
		public class ClanEventRewardsMessageData
		{
			public List<GivenClanEventRewardData> rewards = new List<GivenClanEventRewardData>();

			public ClanEventRewardsMessage ToProto()
			{
				var result = new ClanEventRewardsMessage();
				result.rewards.AddRange(rewards.Select(r => r.ToProto()));
				return result;
			}
		}

		[System.Serializable]
		public class GivenClanEventRewardData
		{
			public string translationId;
			public int levelDifficulty;
			public AssetBundleData icon;
			public int place;
			public ClaimableRewardData reward;

			public GivenClanEventReward ToProto()
			{
				return new GivenClanEventReward()
				{
					translationId = translationId,
					levelDifficulty = levelDifficulty,
					icon = icon.ToProto(),
					place = place,
					reward = reward.ToProto()
				};
			}
		}
		
		[System.Serializable]
		public class ClanEventContributionInfoData
		{
			public string eventId;

			public ClanEventContributionInfo ToProto()
			{
				return new ClanEventContributionInfo()
				{
					eventId = eventId
				};
			}
		}
	}
}
