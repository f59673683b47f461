/*
 * Shows the ranking for one fish, identified by the string state model and fetched when the window
 * is set up. Input is blocked in Awake and unlocked in OnStartState. Position setup calls made
 * before the window exists are stored and applied on start, and animationStart fires once the
 * ranking arrives. Closing, back and native back are all ignored until the ranking has loaded.
 */
using System.Collections.Generic;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Ranking;
using Assets.Code.StateMachines.GameStateMachine.Gear;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
  public class FishDetailedRankWindowState : WindowState<FishDetailedRankWindowState, FishDetailedRankWindow, string>
  {
    public global::Dallato.OrderedDelegate animationStart = new global::Dallato.OrderedDelegate();
    /// <summary>
    /// Stored only when SetupInitialPosition runs before the window exists, and applied in
    /// OnStartState.
    /// </summary>
    private Vector3? initialPosition;
    private bool isRankingLoaded;
    private bool standardInitialPosition;

    private void Awake()
    {
      global::Dallato.Root.GetInstance().BlockInput();
    }

    /// <summary>
    /// Returns this so further setup calls can be chained. SetupStandardInitialPosition does not
    /// return it.
    /// </summary>
    public FishDetailedRankWindowState SetupInitialPosition(Vector3 position)
    {
      if (window != null)
      {
        window.SetupInitialPosition(position);
      }
      else
      {
        initialPosition = position;
      }

      return this;
    }

    public void SetupStandardInitialPosition()
    {
      if (window != null)
      {
        window.SetupStandardInitialPosition();
      }
      else
      {
        standardInitialPosition = true;
      }
    }

    protected override void OnStartState()
    {
      base.OnStartState();
      global::Dallato.Root.GetInstance().UnlockInput();

      if (initialPosition.HasValue)
        window.SetupInitialPosition(initialPosition.Value);

      // If both position calls were made early, the explicit position is applied first and the
      // standard one after it.
      if (standardInitialPosition)
        window.SetupStandardInitialPosition();
    }

    protected override void OnResumeState()
    {
      base.OnResumeState();

      window.rodClicked += OnRodClicked;
    }

    protected override void OnPauseState()
    {
      base.OnPauseState();

      window.rodClicked -= OnRodClicked;
    }

    protected override void OnWindowSetup()
    {
      base.OnWindowSetup();
      Game.FishRankingManager.GetRecordsForSingleFish(stateModel, OnRankingReply);
    }

    private void OnRankingReply(SingleFishRankingModel ranking)
    {
      window.SetupRanking(ranking);
      // The flag is set before animationStart is invoked, so listeners already see the ranking as
      // loaded and closing is possible.
      isRankingLoaded = true;
      animationStart.Invoke();
    }

    protected override void OnCloseButtonClicked()
    {
      if (!isRankingLoaded)
        return;
      base.OnCloseButtonClicked();
    }

    protected override void OnBackButtonClicked()
    {
      OnCloseButtonClicked();
    }

    public override void OnNativeBackButtonClicked()
    {
      OnCloseButtonClicked();
    }

    private void OnRodClicked(RodModel rod, List<BasePerkModel> perks)
    {
      ChangeState<RodDetailsState>().Setup(new RodDetailsWindow.Model
      {
        Rod = rod,
        Perks = perks,
        IsWindowSimplified = false,
        ShowChangeButton = false
      });
    }
  }
}
