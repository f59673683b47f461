/*
 * Displays a clan chest summary. On each model change it switches the chest state and lock
 * visuals, fills a progress bar with the crowns earned toward the current level, writes
 * "level/count" text and picks which of two countdown timers to show. Every serialized field
 * except the lock switch is null-checked before use, so a prefab may leave any of them unassigned.
 * The info button, when present, forwards its clicks to the public infoClicked delegate from
 * Awake.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Clans;
using Dallato;

namespace Assets.Code.View.Elements.Mainscreen.Clans
{
  using Code.Gui;

  using UnityEngine;
  using ClanChestStatus = Assets.Code.Model.ClanChestStatus;

  public class ClanChestElement : SetupableElement<ClanChestModel>
  {
    [SerializeField]
    private ProgressBar           bar;
    [SerializeField]
    private ButtonInjector        infoButton;
    [SerializeField]
    private TimerTextContent      timerEndsIn;
    [SerializeField]
    private TimerTextContent      timerStartsIn;
    [SerializeField]
    private TextContent           levelText;
    [SerializeField]
    private ClanBoosterStatesStateSwitch chestInfoStateSwitch;
    [SerializeField]
    private ToggleStateSwitch     chestLockStateSwitch;
    
    public OrderedDelegate        infoClicked = new OrderedDelegate();
  
    private void Awake()
    {
      if (infoButton != null)
      {
        infoButton.clicked += infoClicked.Invoke;
      }
    }

    protected override void OnModelChanged()
    {
      if (chestInfoStateSwitch != null)
      {
        // The chest status is cast straight to the switch's State, so the numeric values of both
        // enums must correspond one to one.
        chestInfoStateSwitch.Switch((ClanBoosterStatesStateSwitch.State)model.Status);
        // Lock visuals turn on when the player cannot participate; this runs only inside the
        // state-switch check and has no null check of its own.
        chestLockStateSwitch.Switch(!model.CanParticipate);
      }

      if (bar != null)
      {
        bar.MaxValue       = model.CurrentLevelRequiredCrowns;
        bar.CurrentValue   = model.CurrentLevelCrowns;
      }

      setupChestTimers();

      if (levelText != null)
      {
        // For example, level 3 of 10 shows "3/10".
        levelText.Text     = model.Level + "/" + model.LevelCount;
      }
    }

    /// <summary>
    /// An active chest shows the ends-in timer counting to EndTime and hides starts-in; any other
    /// status hides ends-in and shows starts-in counting to NextTime.
    /// </summary>
    private void setupChestTimers()
    {
      if (model.Status == ClanChestStatus.Active)
      {
        if (timerEndsIn != null)
        {
          timerEndsIn.gameObject.SetActive(true);
          timerEndsIn.Timestamp = model.EndTime.Timestamp;
        }
        if (timerStartsIn != null)
        {
          timerStartsIn.gameObject.SetActive(false);
        }
      }
      else
      {
        if (timerEndsIn != null)
        {
          timerEndsIn.gameObject.SetActive(false);
          timerEndsIn.Timestamp = model.NextTime.Timestamp;
        }
        if (timerStartsIn != null)
        {
          timerStartsIn.gameObject.SetActive(true);
          timerStartsIn.Timestamp = model.NextTime.Timestamp;
        }
      }
    }
  }
}
