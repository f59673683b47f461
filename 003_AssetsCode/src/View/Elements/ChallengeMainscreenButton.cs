/*
 * Drives the main-screen challenge button from a ChallengeStatusModel. A locked challenge hides
 * the button. Otherwise toggles show whether a reward can be claimed and whether the challenge is
 * live with a countdown, and the place label is filled. The last score is kept so that a rise can
 * be animated later through AnimateBetterScoreIfNeeded.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements {
  public class ChallengeMainscreenButton : MonoBehaviour, ISetupable<ChallengeStatusModel> {
    [SerializeField]
    private ToggleStateSwitch battlesLiveSwitch;
    [SerializeField]
    private ToggleStateSwitch claimRewardSwitch;
    [SerializeField]
    private ToggleStateSwitch betterScoreSwitch;
    [SerializeField]
    private TextContent place;
    [SerializeField]
    private Button button;
    [SerializeField]
    private TimerTextContent timer;

    private const string PLACE_NONE = "-";
    private int score = 0;
    private bool hasBetterScore = false;

    public Action clicked = () => {
    };

    public void Setup(ChallengeStatusModel status) {
      var state = status.State;

      SetActive(state != ChallengeStatusReply.State.Locked);

      if (state != ChallengeStatusReply.State.Locked) {
        SetRewardAvailable(status.State == ChallengeStatusReply.State.Completed);
        SetLiveMode(status.State == ChallengeStatusReply.State.Live, status.TimeToEndInSec);
        SetPlace(status.Place);
        SetScore(status.Score);
      } else {
        // A locked challenge resets the stored score to 0, so any positive score after unlocking
        // counts as better.
        SetLiveMode(false);
        SetScore(0);
      }
    }

    /// <summary>
    /// The flag is cleared first so the animation plays once per improvement; the switch is forced
    /// on after a 0.2 delay.
    /// </summary>
    public void AnimateBetterScoreIfNeeded() {
      if (hasBetterScore) {
        hasBetterScore = false;
        Timer.AddTask(() => {
            betterScoreSwitch.ForceSwitch(ToggleStateSwitch.State.ON);
          }, 0.2f);
      }
    }

    private void Start() {
      button.clicked += OnClicked;
    }

    private void OnDestroy() {
      button.clicked -= OnClicked;
    }

    private void OnClicked(Button button) {
      clicked();
    }

    private void SetActive(bool isActive) {
      gameObject.SetActive(isActive);
    }

    private void SetLiveMode(bool isOn, float time = 0) {
      battlesLiveSwitch.Switch(isOn);

      if (isOn) {
        SetTime(time);
      }
    }

    private void SetTime(float time) {
      // Converts the remaining time into an absolute timestamp on the Timer clock; 3600 remaining
      // at 50 since start gives 3650.
      timer.Timestamp = time + Timer.TimeFromStart;
    }

    private void SetRewardAvailable(bool isOn) {
      claimRewardSwitch.Switch(isOn);
    }

    private void SetPlace(int place) {
      // Place 0 means no place and is shown as a dash.
      if (place != 0) {
        this.place.Text = place.ToString();
      } else {
        this.place.Text = PLACE_NONE;
      }
    }

    private void SetScore(int score) {
      // Only a strictly higher score sets the flag: with 120 stored, a new score of 150 flags it
      // but a new 120 does not.
      if (score > this.score) {
        hasBetterScore = true;
      }

      this.score = score;
    }
  }
}
