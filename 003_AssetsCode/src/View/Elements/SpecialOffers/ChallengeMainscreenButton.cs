/*
 * Reflects a challenge status on a main-screen button. A null status or a NONE state hides it.
 * Otherwise the claim-reward switch turns on for SEASON_ENDED, live mode with a countdown runs for
 * STARTED, and place and score are set. A score above the previous one raises a flag, and
 * AnimateBetterScoreIfNeeded consumes it to fire a delayed animator trigger. Clicks pass the last
 * stored status to clicked.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;
using Assets.Code.Model.Proto;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.SpecialOffers
{
	public class ChallengeMainscreenButton : MonoBehaviour, ISetupable<ChallengeStatusModelPart>
	{
		private const string PLACE_NONE = "-";

		[SerializeField]
		private ToggleStateSwitch battlesLiveSwitch;

	    [SerializeField]
	    private ToggleStateSwitch claimRewardSwitch;

		[SerializeField]
		private TextContent place;

		[SerializeField]
		private Button button;

		[SerializeField]
		private TimerTextContent timer;

		[SerializeField]
		private Animator betterScoreAnimator;

		public OrderedDelegate<ChallengeStatusModelPart> clicked = new OrderedDelegate<ChallengeStatusModelPart>();

		private int score;
		private bool hasBetterScore = false;
	    /// <summary>
	    /// A null status returns early and leaves this field unchanged.
	    /// </summary>
	    public ChallengeStatusModelPart currentStatus;


		public void Setup(ChallengeStatusModelPart status)
		{
			if (status == null)
			{
				SetActive(false);
				return;
			}

			currentStatus = status;
			
			var state = status.State;
			SetActive(status.State != ChallengeStatusReplyPart.State.NONE);
			if (state != ChallengeStatusReplyPart.State.NONE)
			{
				SetRewardAvailable(status.State == ChallengeStatusReplyPart.State.SEASON_ENDED);
				SetLiveMode(status.State == ChallengeStatusReplyPart.State.STARTED, status.TimeToEndInSec);
				SetPlace(status.Place);
				SetScore(status.Score);
			}
			else
			{
				// The object is already hidden here. Resetting the score to 0 means any later
				// positive score counts as an improvement.
				SetLiveMode(false);
				SetScore(0);
			}
		}

		public void AnimateBetterScoreIfNeeded()
		{
			if (!hasBetterScore)
				return;

			// The flag is cleared before scheduling, so repeated calls fire the trigger once per
			// improvement, after 0.2 s.
			hasBetterScore = false;

			Timer.AddTask(() => betterScoreAnimator.SetTrigger("betterScore"), 0.2f);
		}

		private void Start()
		{
			button.clicked								+= OnClicked;
		}

	    private void OnDestroy()
	    {
	        // This removes the handler added in Start.
	        button.clicked -= OnClicked;
	    }

        private void OnClicked(Button b)
		{
			clicked.Invoke(currentStatus);
		}

		private void SetActive(bool isActive)
		{
			gameObject.SetActive(isActive);
		}

		private void SetLiveMode(bool isOn, float time = 0f)
		{
			// The live switch is optional, and the timer is set only when live mode is on.
			if (battlesLiveSwitch != null)
				battlesLiveSwitch.Switch(isOn);

			if (isOn)
				SetTime(time);
		}

		private void SetTime(float time)
		{
			// The countdown is stored as an absolute timestamp. For example, 120 s left at
			// TimeFromStart 30 gives 150.
			timer.Timestamp								= time + Timer.TimeFromStart;
		}

		private void SetRewardAvailable(bool isOn)
		{
            claimRewardSwitch.Switch(isOn);
		}

		private void SetPlace(int p)
		{
			// Place 0 shows "-".
			place.Text									= p != 0 ? p.ToString() : PLACE_NONE;
		}

		private void SetScore(int points)
		{
			// Only a strict increase sets the flag, so 100 then 150 sets it, and 150 then 150 or
			// lower does not. A lower score does not clear a pending flag.
			if (points > score)
				hasBetterScore = true;

			score = points;
		}
    }
}
