/*
 * Serves challenge data from serializable templates edited in the inspector. Ranking, status and
 * reward-claim requests are answered by converting the matching template to its protobuf message.
 * The status and ranking templates can also be pushed unprompted from editor actions. For ranking
 * and status requests a ChallengeRefreshReply goes into the result list before the data, while a
 * reward claim yields only the reward message. The nested data classes mirror the protobuf shapes,
 * and their Option fields let a protobuf field be left unset.
 */
using UnityEngine;
using System.Collections.Generic;
using Dallato;
using Dallato.Options;
using Assets.Code.Model.Proto;
using System.Linq;
using ProtoBuf;

namespace Assets.Code.Managers.Network {
	public class StubChallengesProcessor : StubRequestProcessor {
		[SerializeField]
		StatusReplyData status;
		[SerializeField]
		RankingReplyData ranking;
		[SerializeField]
		ChallengeGivenRewardMessageData reward;

		[StubEditorMethod]
		public void SendStatusReply() {
			GenerateAsynchronousResponse(status.ToProto());
		}

		[StubEditorMethod]
		public void SendRankingReply() {
			GenerateAsynchronousResponse(ranking.ToProto());
		}

		#region StubRequestProcessor

		/// <summary>
		/// The request contents are not read, so every ranking request gets the same template. The
		/// result order is the refresh reply first, then the ranking.
		/// </summary>
		public void ProcessRequest(ChallengeRankingRequest rankingRequest, List<IExtensible> result) {
			result.Add(new ChallengeRefreshReply());
			ChallengeRankingReply reply = ranking.ToProto();
			result.Add(reply);
		}

		/// <summary>
		/// Also ignores the request: the refresh reply comes first, then the status built from the
		/// template.
		/// </summary>
		public void ProcessRequest(ChallengeStatusRequest statusRequest, List<IExtensible> result) {
			result.Add(new ChallengeRefreshReply());
			ChallengeStatusReplyPart rewardReply = status.ToProto();
			result.Add(rewardReply);
		}

		/// <summary>
		/// Only the reward message is added, with no refresh reply in front of it.
		/// </summary>
		public void ProcessRequest(ChallengeRewardClaimRequest request, List<IExtensible> result) {
			result.Add(reward.ToProto());
		}
		#endregion

		#region Classes

		[System.Serializable]
		public class StatusReplyData {
			public ChallengeStatusReplyPart.State state;
			public StringOption challengeId;
			public IntOption timeToEnd;
			public IntOption place;
			public IntOption timeToAutoClaim;

			/// <summary>
			/// State is always copied. Each optional field is copied only when its source is Value;
			/// any other source leaves the message field at its default. For example, timeToEnd set
			/// to Value 30 gives timeToEnd 30, while an unset place stays unassigned.
			/// </summary>
			public ChallengeStatusReplyPart ToProto() {
				ChallengeStatusReplyPart status = new ChallengeStatusReplyPart() { state = state };
				if (challengeId.source == OptionSource.Value) {
					status.challengeId = challengeId.value;
				}

				if (timeToEnd.source == OptionSource.Value) {
					status.timeToEnd = timeToEnd.value;
				}

				if (place.source == OptionSource.Value) {
					status.place = place.value;
				}

				if (timeToAutoClaim.source == OptionSource.Value) {
					status.timeToAutoClaim = timeToAutoClaim.value;
				}
				return status;
			}
		}

		[System.Serializable]
		public class RankingReplyData {
			[SerializeField]
			ChallengeRankingOption ranking;

			/// <summary>
			/// When the option does not hold a Value, the reply carries no ranking object at all,
			/// not an empty one.
			/// </summary>
			public ChallengeRankingReply ToProto() {
				ChallengeRankingReply rankingData = new ChallengeRankingReply();
				if (ranking.source == OptionSource.Value) {
					rankingData.ranking = ranking.value.ToProto();
				}
				return rankingData;
			}
		}



		[System.Serializable]
		public class ChallengeRankingOption : Option<ChallengeRankingData> {}

		[System.Serializable]
		public class ChallengeRankingData {
			public string challengeId;
			public int myPlace;
			public ChallengeFishDataOption myFish;
			public int score;
			public List<ChallengeRankEntryData> ranking = new List<ChallengeRankEntryData>();

			/// <summary>
			/// Entries are converted in list order, so an empty list gives a ranking with no
			/// entries. myFish is attached only when its option holds a Value.
			/// </summary>
			public ChallengeRanking ToProto() {
				ChallengeRanking rankingData = new ChallengeRanking() { challengeId = challengeId, myPlace = myPlace, score = score};
				rankingData.ranking.AddRange(ranking.Select(r => r.ToProto()));
				if (myFish.source == OptionSource.Value) {
					rankingData.myFish = myFish.value.ToProto();
				}

				return rankingData;
			}
		}

		[System.Serializable]
		public class ChallengeFishDataOption : Option<ChallengeFishData> {}

		[System.Serializable]
		public class ChallengeFishData {
			public string id;
			public int score;
			public string fishSizeId;

			public ChallengeFish ToProto() {
				return new ChallengeFish() { id = id, score = score, fishSizeId = fishSizeId };
			}
		}

		
		[System.Serializable]
		public class ChallengeRankEntryData {
			public int place;
			public PlayerGeneralInfoData playerInfo;
			public int points;

			/// <summary>
			/// playerInfo.ToProto is called without a check, so playerInfo must be set.
			/// </summary>
			public ChallengeRankingEntry ToProto() {
				return new ChallengeRankingEntry() { place = place, playerInfo = playerInfo.ToProto(), points = points };
			}
		}

		[System.Serializable]
		class ChallengeGivenRewardMessageData {
			public int place;
			public ClaimableRewardData reward;
			public string challengeId;

			/// <summary>
			/// reward.ToProto is called without a check, so the reward must be set before a claim
			/// request arrives.
			/// </summary>
			public ChallengeGivenRewardMessage ToProto() {
				return new ChallengeGivenRewardMessage() { place = place, reward = reward.ToProto(), challengeId = challengeId };
			}
		}

		#endregion
	}

}
