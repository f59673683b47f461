/*
 * Keeps a client-side view of the player's challenges by polling the server for statuses and
 * rankings on timers and re-publishing the results through three ordered delegates.
 * OnGameModelAvailable creates the Statuses and Rankings dictionaries and sends the first status
 * request. Each status reply rebuilds both dictionaries, fetches a ranking per challenge and
 * schedules the next status poll. Rankings are turned into models by UpdateRanking, which fills
 * the Rankings entry created for that challenge during the status pass. Server push messages for
 * rewards and score updates are forwarded to listeners once the player is initialised.
 */
using Assets.Code.Managers.Network;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Dallato;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Managers
{
	public class ChallengesManager : AbstractRequestGameManager
	{
		/// <summary>
		/// Selects which settings value GetUpdateInterval reads; LIVE uses the live interval,
		/// NORMAL the regular one.
		/// </summary>
		public enum RequestSendInterval
		{
			NORMAL,
			LIVE
		}

		/// <summary>
		/// Timer task id of the pending status poll; Pause sets it to -1 to mean no task is
		/// scheduled.
		/// </summary>
		private int statusTaskId;

		private int rankingTaskId;

		public OrderedDelegate<ChallengeRankingModel> rankingReply = new OrderedDelegate<ChallengeRankingModel>();

		public OrderedDelegate<ChallengeStatusModelPart> statusReceived = new OrderedDelegate<ChallengeStatusModelPart>();

		public OrderedDelegate<ChallengeReceivedRewardModel> onReward = new OrderedDelegate<ChallengeReceivedRewardModel>();

		/// <summary>
		/// Keyed by challengeId; OnStatusesReceived clears and refills it on every status reply.
		/// </summary>
		public Dictionary<string, ChallengeStatusModelPart> Statuses
		{
			get; private set;
		}

		/// <summary>
		/// Gains an entry at the same moment as Statuses, so both hold the same challenge ids;
		/// UpdateRanking and ToRankingModel index it directly and rely on that.
		/// </summary>
		public Dictionary<string, ChallengeRankingModel> Rankings
		{
			get; private set;
		}

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			ResponseListener<ChallengeGivenRewardMessage>.ResponseAfterPlayerInit(new System.Action<ChallengeGivenRewardMessage>(OnGivenRewardReceived), Game.PlayerManager, Game.ConnectionManager);
			ResponseListener<ChallengeScoreUpdatedMessage>.ResponseAfterPlayerInit(new System.Action<ChallengeScoreUpdatedMessage>(OnScoreUpdatedMessage), Game.PlayerManager, Game.ConnectionManager);
		}

		public override void OnGameModelAvailable()
		{
			base.OnGameModelAvailable();
			// Both dictionaries are created here, so members that read them only work after this
			// runs.
			Statuses = new Dictionary<string, ChallengeStatusModelPart>();
			Rankings = new Dictionary<string, ChallengeRankingModel>();
			SendStatusesRequestTask();
		}

		/// <summary>
		/// Cancels both polling timers; polling resumes only when one of the Send...Task methods is
		/// called again.
		/// </summary>
		[ContextMenu("Pause")]
		public void Pause()
		{
			if (statusTaskId != -1)
			{
				Game.TimerManager.RemoveTask(statusTaskId);
				statusTaskId = -1;
			}
			if (rankingTaskId != -1)
			{
				Game.TimerManager.RemoveTask(rankingTaskId);
				rankingTaskId = -1;
			}
		}

		/// <summary>
		/// Any earlier status task is removed first, so at most one status poll is scheduled
		/// through this method at a time.
		/// </summary>
		private void StartStatusRequestTask(float delay)
		{
			if (statusTaskId != -1)
			{
				Game.TimerManager.RemoveTask(statusTaskId);
			}
			statusTaskId = Timer.AddTask(SendStatusesRequestTask, delay, false);
		}

		private void StartRankingRequestTask(float delay)
		{
			if (rankingTaskId != -1)
			{
				Game.TimerManager.RemoveTask(rankingTaskId);
			}
			rankingTaskId = Timer.AddTask(SendRankingsRequestTask, delay, false);
		}

		/// <summary>
		/// Sends one ranking request per tracked challenge, each answered by
		/// OnRankingsReceivedTask, which keeps this polling chain going.
		/// </summary>
		public void SendRankingsRequestTask()
		{
			foreach (ChallengeStatusModelPart status in Statuses.Values)
			{
				SendGeneralRequest<ChallengeRankingRequest, ChallengeRankingReply>(new ChallengeRankingRequest
				{
					challengeId = status.Id
				}, OnRankingsReceivedTask);
				OnGeneralReply<ChallengeRankingReply>();
			}
		}

		/// <summary>
		/// Every pass of the loop restarts the single ranking task, so the delay that takes effect
		/// is the one of the last challenge enumerated.
		/// </summary>
		public void OnRankingsReceivedTask(ChallengeRankingReply reply)
		{
			OnRankingReceived(reply);
			foreach (ChallengeStatusModelPart value in Statuses.Values)
			{
				StartRankingRequestTask(GetUpdateInterval(Statuses[value.Id].GetUpdateIntervalMode()));
			}
		}

		public void SendStatusesRequestTask()
		{
			SendGeneralRequest<ChallengeStatusRequest, ChallengeStatusReply>(new ChallengeStatusRequest(), OnStatusesReceivedTask);
			OnGeneralReply<ChallengeStatusReply>();
		}

		/// <summary>
		/// The interval starts at the NORMAL value and is lowered by any LIVE challenge; with
		/// NORMAL 10 s and one LIVE challenge at 2 s, the next poll comes after 2 s.
		/// </summary>
		private void OnStatusesReceivedTask(ChallengeStatusReply status)
		{
			OnStatusesReceived(status);
			float interval = GetUpdateInterval(RequestSendInterval.NORMAL);
			foreach (ChallengeStatusModelPart value in Statuses.Values)
			{
				interval = Mathf.Min(interval, GetUpdateInterval(value.GetUpdateIntervalMode()));
				// Refreshes each challenge's ranking without blocking input and with an empty
				// callback, relying on ToRankingModel to store the result in Rankings.
				GetCurrentRanking(delegate
				{
				}, false, value.Id);
			}
			// This runs after the loop, so the next status poll uses the shortest interval found.
			// Polling also continues when no challenge is listed.
			StartStatusRequestTask(interval);
		}

		/// <summary>
		/// Challenges whose reward is claimed automatically are left out of both dictionaries.
		/// </summary>
		private void OnStatusesReceived(ChallengeStatusReply status)
		{
			Statuses.Clear();
			Rankings.Clear();
			if (status.challengeStatuses.Count == 0)
			{
				// Listeners get null to signal that no challenge is listed.
				statusReceived.Invoke(null);
			}
			foreach (ChallengeStatusReplyPart challengeStatus in status.challengeStatuses)
			{
				if (!AutoClaimRewardIfCan(challengeStatus))
				{
					// Dictionary.Add throws on a repeated key, so each challengeId may appear only
					// once per reply.
					Statuses.Add(challengeStatus.challengeId, new ChallengeStatusModelPart(LiveContent.Settings.ChallengeLiveTimeoutSeconds));
					Statuses[challengeStatus.challengeId].Update(challengeStatus);
					statusReceived.Invoke(Statuses[challengeStatus.challengeId]);
					Rankings.Add(challengeStatus.challengeId, new ChallengeRankingModel());
				}
			}
		}

		/// <summary>
		/// Claims only when the state is REWARDED and a time to auto-claim is given and has reached
		/// zero or less; a REWARDED status without that time is tracked as usual.
		/// </summary>
		private bool AutoClaimRewardIfCan(ChallengeStatusReplyPart status)
		{
			if (status.state == ChallengeStatusReplyPart.State.REWARDED && status.timeToAutoClaimSpecified && status.timeToAutoClaim <= 0)
			{
				SendClaimRewardRequest(status.challengeId);
				return true;
			}
			return false;
		}

		/// <summary>
		/// The reply handler is empty; the reward itself reaches listeners through the separate
		/// ChallengeGivenRewardMessage push handled by OnGivenRewardReceived.
		/// </summary>
		public void SendClaimRewardRequest(string Id)
		{
			SendGeneralRequest<ChallengeRewardClaimRequest, ChallengeRewardClaimReply>(new ChallengeRewardClaimRequest
			{
				challengeId = Id
			}, OnRewardClaimReply);
			OnGeneralReply<ChallengeRewardClaimReply>();
		}

		private void OnRewardClaimReply(ChallengeRewardClaimReply claimReply)
		{
		}

		private void OnGivenRewardReceived(ChallengeGivenRewardMessage message)
		{
			onReward.Invoke(new ChallengeReceivedRewardModel(Game.RewardManager.Create(message.reward)));
		}

		/// <summary>
		/// OnGeneralReply is called once either way: inside the reply callback when blockInput is
		/// true, or right after sending when it is false.
		/// </summary>
		public void GetCurrentRanking(System.Action<ChallengeRankingModel> onRankingReceived, bool blockInput, string Id)
		{
			SendGeneralRequest<ChallengeRankingRequest, ChallengeRankingReply>(new ChallengeRankingRequest
			{
				challengeId = Id
			}, delegate(ChallengeRankingReply x)
			{
				onRankingReceived(ToRankingModel(x.ranking));
				if (blockInput)
				{
					OnGeneralReply<ChallengeRankingReply>();
				}
			});
			if (!blockInput)
			{
				OnGeneralReply<ChallengeRankingReply>();
			}
		}

		/// <summary>
		/// The reply only gates the callback: the dictionary handed over is the one kept from the
		/// last status poll, and the callback is skipped when it is empty.
		/// </summary>
		public void GetCurrentStatus(System.Action<Dictionary<string, ChallengeStatusModelPart>> onStatusReceived, bool blockInput)
		{
			SendGeneralRequest<ChallengeStatusRequest, ChallengeStatusReply>(new ChallengeStatusRequest(), delegate(ChallengeStatusReply x)
			{
				if (x != null && Statuses.Count > 0)
				{
					onStatusReceived(Statuses);
				}
				if (blockInput)
				{
					OnGeneralReply<ChallengeStatusReply>();
				}
			});
			if (!blockInput)
			{
				OnGeneralReply<ChallengeStatusReply>();
			}
		}

		public void SendWindowEnterNotification(string Id)
		{
			Game.ConnectionManager.SendData(new ChallengeWindowEnterRequest
			{
				challengeId = Id
			});
		}

		public void SendShopEnterNotification()
		{
			Game.ConnectionManager.SendData(new ShopEnterRequest
			{
				source = ShopEnterRequest.EnterSource.CHALLENGES_WINDOW
			});
		}

		/// <summary>
		/// The same pushed score is applied to every tracked challenge, and each one is
		/// re-published.
		/// </summary>
		private void OnScoreUpdatedMessage(ChallengeScoreUpdatedMessage message)
		{
			foreach (ChallengeStatusModelPart value in Statuses.Values)
			{
				value.Update(message.score);
				statusReceived.Invoke(value);
			}
		}

		/// <summary>
		/// Returns null for a missing ranking; otherwise the challenge must already have a Rankings
		/// entry, or the indexer throws.
		/// </summary>
		private ChallengeRankingModel ToRankingModel(ChallengeRanking rankingProto)
		{
			if (rankingProto == null)
			{
				return null;
			}
			UpdateRanking(rankingProto);
			return Rankings[rankingProto.challengeId];
		}

		private void OnRankingReceived(ChallengeRankingReply reply)
		{
			foreach (ChallengeStatusModelPart value in Statuses.Values)
			{
				// Rankings for challenges that are not started, or that are not tracked, are
				// ignored.
				if (value.State != ChallengeStatusReplyPart.State.NOT_STARTED && value.Id == reply.ranking.challengeId)
				{
					UpdateRanking(reply.ranking);
					rankingReply.Invoke(Rankings[value.Id]);
				}
			}
		}

		/// <summary>
		/// Entries are mapped, the player's own entry is found by profile id and marked local, and
		/// each entry gets the reward for its place before the stored model is updated.
		/// </summary>
		private void UpdateRanking(ChallengeRanking reply)
		{
			if (reply != null)
			{
				List<ChallengeRankingEntryModel> source = new List<ChallengeRankingEntryModel>();
				ChallengeRankingEntryModel challengeRankingEntryModel = null;
				source = reply.ranking.Select((ChallengeRankingEntry x) => new ChallengeRankingEntryModel(x)).ToList();
				challengeRankingEntryModel = source.FirstOrDefault((ChallengeRankingEntryModel x) => x.Id == Game.PlayerManager.Player.Profile.Id);
				if (challengeRankingEntryModel != null)
				{
					// The connect button is shown on the player's own row only while the player is
					// not connected to Facebook.
					challengeRankingEntryModel.SetupFacebookConnectButton(!Game.PlayerManager.IsConnectedWithFacebook);
					challengeRankingEntryModel.SetupLocal(true);
				}
				source.ForEach(delegate(ChallengeRankingEntryModel x)
				{
					x.SetupReward(GetRewardPerPlace(x.Place, reply.challengeId));
				});
				// The local entry and the record are null when the player is missing from the list
				// or the reply has no fish.
				Rankings[reply.challengeId].Update(source, challengeRankingEntryModel, GetPlayerRecordModel(reply.myFish, reply.challengeId), LiveContent.GetChallenge(reply.challengeId));
			}
		}

		public RewardContentModel GetRewardPerPlace(int place, string challengeId)
		{
			ChallengeContentModel challenge = LiveContent.GetChallenge(challengeId);
			RewardContentModel reward = null;
			// Places past the last rewardable one get null; with a last rewardable place of 10,
			// place 11 has no reward.
			if (challenge.GetLastRewardablePlace() >= place)
			{
				reward = Helper.SafeCast<RankingRewardContentModel, RewardContentModel>(LiveContent.GetChallenge(challengeId).GetRewardForPlace(place), (RankingRewardContentModel r) => r.Reward);
			}
			return reward;
		}

		public List<RankingRewardContentModel> GetRewards(string challengeId)
		{
			return LiveContent.GetChallenge(challengeId).GetRewards();
		}

		private ChallengeRecordModel GetPlayerRecordModel(ChallengeFish fish, string challengeId)
		{
			ChallengeRecordModel result = null;
			if (fish != null)
			{
				result = new ChallengeRecordModel(fish.score, LiveContent.GetFishSizeCategory(fish.fishSizeId).StarsCount, fish.id);
			}
			return result;
		}

		private float GetUpdateInterval(RequestSendInterval mode)
		{
			float result = LiveContent.Settings.ChallengeNormalRequestInterval;
			switch (mode)
			{
			case RequestSendInterval.NORMAL:
				// Settings hold milliseconds and timers take seconds; 5000 becomes 5 s.
				result = LiveContent.Settings.ChallengeNormalRequestInterval / 1000f;
				break;
			case RequestSendInterval.LIVE:
				result = LiveContent.Settings.ChallengeLiveRequestInterval / 1000f;
				break;
			}
			return result;
		}

		/// <summary>
		/// True only for an ACTIVE challenge with a place at or above the setting's threshold; with
		/// a threshold of 3, place 2 notifies and place 4 does not. The id must be tracked.
		/// </summary>
		public bool ShowChallengeNotification(string index)
		{
			if (Statuses[index].State == ChallengeStatusReplyPart.State.ACTIVE && Statuses[index].HasPlace() && LiveContent.IsInitialized)
			{
				return Statuses[index].Place <= LiveContent.Settings.ChallengeMinPositionToGetNotification;
			}
			return false;
		}

		/// <summary>
		/// Turns remaining seconds into the timer's clock: 120 s left at TimeFromStart 30 gives
		/// 150.
		/// </summary>
		public float GetCurrentChallengeFinishTimestamp(string index)
		{
			return Statuses[index].TimeToEndInSec + Timer.TimeFromStart;
		}
	}
}
