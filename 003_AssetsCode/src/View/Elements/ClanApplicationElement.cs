/*
 * Shows one clan application with the applicant and an expiry countdown. Accept and reject clicks
 * raise clicked with the current model and true or false respectively. With no subscriber, a click
 * does nothing.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Clans;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements {
  public class ClanApplicationElement : SetupableElement<ClanApplicationModel> {
    [SerializeField]
    private PlayerElement element;
    [SerializeField]
    private TimerTextContent timerElement;
    [SerializeField]
    private ButtonInjector acceptButton;
    [SerializeField]
    private ButtonInjector rejectButton;

    public event Action<ClanApplicationModel, bool> clicked;

    private void Awake() {
      acceptButton.clicked += OnAcceptButtonClicked;
      rejectButton.clicked += OnRejectButtonClicked;
    }

    protected override void OnModelChanged() {
      element.Setup(model.Player);
      // The countdown runs to the application's expiry timestamp.
      timerElement.Timestamp = model.ExpireTime.Timestamp;
    }

    private void OnAcceptButtonClicked() {
      if (clicked != null) {
        clicked(model, true);
      }
    }

    private void OnRejectButtonClicked() {
      if (clicked != null) {
        clicked(model, false);
      }
    }
  }
}
