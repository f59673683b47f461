/*
 * Shows the clan chest inside the clan window. It listens to the clan's Chest sub-model and, on
 * each change, rebuilds a virtual list that holds a fixed chest slot followed by members ranked by
 * crowns. It also refreshes the state and lock switches, the level text, the progress bar, the
 * timer and the icon. The open button raises the open event. Tapping the icon builds a booster
 * popup model from the chest's booster and hands it to the enclosing ClanWindow.
 */
namespace Assets.Code.View.Elements.Mainscreen.Clans
{
  using System;
  using System.Collections.Generic;

  using Code.Gui;
  using Code.Gui.StateSwitches;
  using Code.Model.Clans;
  using Code.Utils;
  using global::Dallato;

  using UnityEngine;
  using ClanChestStatus = Assets.Code.Model.ClanChestStatus;
  using Assets.Code.Gui.AssetBundleObjects;
  using global::Dallato.Input.Events;
  using Assets.Code.View.Windows;
  using Assets.Code.Gui.TemplatedInjectors;

  public class ClanChestInfoPanel : ElementModelListener<ClanModel>
  {
    [SerializeField]
    private VirtualElementGroup           virtualGroup;
    [SerializeField]
    private ClanMemberBoosterElement       elementPrefab;
    [SerializeField]
    private ProgressBar                   progressBar;
    [SerializeField]
    private TextContent                   boosterLevelText;
    [SerializeField]
    private TimerTextContent              timer;
    [SerializeField]
    private ClanBoosterStatesStateSwitch       stateSwitch;
    [SerializeField]
    private ToggleStateSwitch             chestLockStateSwitch;
    [SerializeField]
    private Button                        openButton;
    [SerializeField]
    private GameObject                    clanChestSlot;
    [SerializeField]
    private AssetBundleSpriteQuadContent  icon;
    private Vector3                       initIconPosition;

    private bool                          isTooltipOpen = false;

    public event Action open;

    private void Awake()
    {
      openButton.clicked += OnOpenButtonClicked;
      icon.gameObject.GetGestureHandlers().touchDown.Add(Util.ConsumeTouchDown);
      icon.gameObject.GetGestureHandlers().tap.Add(OnBoosterTap);
    }

    protected override void DoRegisterToModel()
    {
      // The handler is attached to the Chest sub-model, not the clan itself, and
      // DoUnregisterFromModel detaches that same handler.
      Model.Chest.Register(OnModelChanged);
    }

    protected override void DoUnregisterFromModel()
    {
      Model.Chest.Unregister(OnModelChanged);
    }

    protected override int getModelUpdateCount()
    {
      // Reports the chest's update count, or -1 when no clan model is set.
      return Model == null ? -1 : Model.Chest.UpdateCount;
    }

    protected override void OnModelChanged()
    {
      GetComponent<Widget>().RevalidateHierarchy();
      
      stateSwitch.       Switch((ClanBoosterStatesStateSwitch.State)Model.Chest.Status);
      chestLockStateSwitch.Switch              (!Model.Chest.CanParticipate);

      // The list is cleared and rebuilt on every change, so entries never accumulate across
      // updates.
      virtualGroup.elements.Clear();

      // Sorting a copy leaves the order of Model.Chest.Members itself untouched.
      var members = new List<ClanMemberBoosterModel>(Model.Chest.Members);
      // The existing chest slot object goes in first, placed at Z -20, ahead of all member rows.
      virtualGroup.AddOriginalObjects(new[] { clanChestSlot.gameObject }, (GameObject go, VirtualElement e, int i) => { e.Z = -20;});
      // Descending by crowns: for 50 and 80 the comparator gives 80 - 50 = 30 > 0, so 80 comes
      // first.
      members.Sort((x, y) => y.Crowns - x.Crowns);
      // Place is the 1-based position after sorting, so crowns [80, 50, 20] get places 1, 2, 3.
      members.ForEach((member) => { member.Place = members.IndexOf(member) + 1; });
      virtualGroup.AddWithSetupable<ClanMemberBoosterElement, ClanMemberBoosterModel>(elementPrefab, members);
      // Called once, after both the slot and the members are added.
      virtualGroup.NotifyElementListChanged();
      boosterLevelText.Text = Model.Chest.Level + "/" + Model.Chest.LevelCount;

      progressBar.MinValue = 0;
      progressBar.MaxValue = Model.Chest.CurrentLevelRequiredCrowns;
      progressBar.CurrentValue = Model.Chest.CurrentLevelCrowns;
      // A disabled chest leaves the timer at whatever timestamp it had before.
      if (Model.Chest.IsEnabled)
      {
        // An active chest counts down to its end; otherwise the timer counts to the next start.
        timer.Timestamp = (Model.Chest.Status == ClanChestStatus.Active) ?
          Model.Chest.EndTime.Timestamp :
          Model.Chest.NextTime.Timestamp;
      }
      icon.AssetBundleEntryModel = Model.Chest.Icon;
    }

    private void OnOpenButtonClicked(Button button)
    {
      if (open != null)
      {
        open();
      }
    }

    /// <summary>
    /// Builds the popup from the chest booster's params, translation id and large icon, with null
    /// as the last argument, and passes it to the window.
    /// </summary>
    private bool OnBoosterTap(TapInfo ti)
    {
      var popupModel = new BoosterPopupModel(
        Model.Chest.Booster.BoosterParams,
        Model.Chest.Booster.TranslationId,
        Model.Chest.Booster.LargeIcon, null);
      GetWindow().OnBoosterTapped(popupModel);
      return true;
    }

    /// <summary>
    /// Finds the nearest ClanWindow among this object and its parents.
    /// </summary>
    private Window GetWindow()
    {
      return gameObject.GetComponentInParent<ClanWindow>();
    }
  }
}
