/*
 * Holds the latest server-reported status of one challenge plus the player's score, and chooses
 * the polling interval from them: LIVE only while the challenge is active and no more seconds
 * remain than the liveTimeout given at construction.
 */
using Assets.Code.Managers;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
	public class ChallengeStatusModelPart
	{
		private int liveTimeout;

		public float TimeToEndInSec
		{
			get;
			private set;
		}

		public int Place
		{
			get;
			private set;
		}

		public string Id
		{
			get;
			private set;
		}

		public ChallengeStatusReplyPart.State State
		{
			get;
			private set;
		}

		public int Score
		{
			get;
			private set;
		}

		public string SourceId
		{
			get;
			private set;
		}

		public ChallengeStatusModelPart(int liveTimeout)
		{
			this.liveTimeout = liveTimeout;
			State = ChallengeStatusReplyPart.State.NOT_ACTIVE;
		}

		public void Update(ChallengeStatusReplyPart reply)
		{
			State = reply.state;
			Place = reply.place;
			Id = reply.challengeId;
			SourceId = reply.sourceId;

			if (State == ChallengeStatusReplyPart.State.STARTED_AND_ACTIVE)
			{
				// timeToEnd arrives in milliseconds, so 90500 becomes 90.5 seconds; for any other
				// state the previous value is kept.
				TimeToEndInSec = reply.timeToEnd / 1000f;
			}
		}

		public void Update(int score)
		{
			Score = score;
		}

		public ChallengesManager.RequestSendInterval GetUpdateIntervalMode()
		{
			// With liveTimeout 60 and an active challenge, 45 seconds left gives LIVE and 90 gives
			// NORMAL.
			if (State != ChallengeStatusReplyPart.State.STARTED_AND_ACTIVE || TimeToEndInSec > liveTimeout)
			{
				return ChallengesManager.RequestSendInterval.NORMAL;
			}
			return ChallengesManager.RequestSendInterval.LIVE;
		}

		public bool HasPlace()
		{
			// A Place of 0 counts as having no place.
			return Place != 0;
		}
	}
}
