/*
 * Forwards clicks from the injected button to the public clicked action, which defaults to an
 * empty action so no null check is needed.
 */
using System;
using Assets.Code.Gui;
using UnityEngine;

namespace Assets.Code.View.Elements {
  public class ChallengeClaimRewardElement : MonoBehaviour {
    [SerializeField]
    private ButtonInjector button;
    public Action clicked = () => {
    };

    private void Start() {
      button.clicked += OnClick;
    }

    public void OnClick() {
      clicked();
    }
  }
}
