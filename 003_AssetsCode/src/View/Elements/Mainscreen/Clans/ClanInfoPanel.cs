/*
 * Shows a clan detail panel: a virtual list with a clan summary slot first and member rows after
 * it, plus leave, settings and join buttons. Each member row is wired when it is created, so its
 * profile, promote, demote, discard and leave requests are re-raised as this panel's events. When
 * the viewer belongs to the clan, each row also receives the viewer's role. Leave requires
 * membership, settings requires membership and a role that may edit the clan, and join is decided
 * separately in SetupMyClan.
 */
using Assets.Code.Model;
using System;

using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Clans;
using Dallato;

using UnityEngine;
using Player = Assets.Code.Model.Player;

namespace Assets.Code.View.Elements.Mainscreen.Clans
{
  public class ClanInfoPanel : ElementModelListener<ClanModel>
  {
    [SerializeField]
    private ButtonInjector          leaveButton;
    [SerializeField]
    private ButtonInjector          settingsButton;
    [SerializeField]
    private ButtonInjector          joinButton;
    [SerializeField]
    private ClanElement             clanElement;
    [SerializeField]
    private VirtualElementGroup     playerVirtualGroup;
    [SerializeField]
    private ClanMemberDetailElement memberPrefab;
    [SerializeField]
    private ToggleStateSwitch       applicationSendStateSwitch;
    [SerializeField]
    private ClanElement             clanInfoSlot;

    public  event Action                        onLeaveButtonClicked;
    public  event Action                        onSettingsButtonClicked;
    public  event Action                        onJoinButtonClicked;
    public  event Action<ClanMemberModel>       showProfile;
    public  event Action<ClanMemberModel>       promote;
    public  event Action<ClanMemberModel>       demote;
    public  event Action<ClanMemberModel>       discard;


    private void Awake()
    {
      leaveButton.clicked    += OnLeaveButtonClicked;
      settingsButton.clicked += OnSettingsButtonClicked;
      joinButton.clicked     += OnJoinButtonClicked;

      receiveOnModelChangedWhenNotActive = true;
    }

    protected override void OnDestroy()
    {
      base.OnDestroy();
    }
    protected override void OnModelChanged()
    {
      // The list is emptied and refilled on every model change.
      playerVirtualGroup.elements.Clear();
      // The summary slot is an existing object, and this callback sets it up with the same clan
      // model.
      playerVirtualGroup.AddOriginalObjects(new[] { clanInfoSlot.gameObject }, (GameObject go, VirtualElement e, int i) =>
      {
        go.GetComponent<ClanElement>().Setup(Model);
      });
      playerVirtualGroup.AddWithSetupable<ClanMemberDetailElement, ClanMemberModel>(memberPrefab, Model.Members, (ClanMemberModel m, VirtualElement e) =>
      {
        // Handlers are attached when a row's game object is created, which routes that row's
        // requests to this panel.
        e.OnCreated.Add((_g, _e, _go) => { OnElementCreated(_go.GetComponent<ClanMemberDetailElement>()); });
        if (Model.Me != null)
        {
          // Role setup is added to OnSetup with 101 as its first argument, and only when the
          // viewer is a member, so rows for outsiders never get a role and open the profile on
          // tap.
          e.OnSetup.Add(101, (_g, _e, _go) => { _go.GetComponent<ClanMemberDetailElement>().SetupMyRole(Model.Me.Role); });
        }
      });
      // Called once, after the slot and all member rows are added.
      playerVirtualGroup.NotifyElementListChanged();

      clanElement.Setup(Model);
      applicationSendStateSwitch.Switch(Model.ApplicationSend);

      leaveButton   .gameObject.SetActive(Model.Me != null);
      // For example, a viewer who is a member but whose role fails CanEditClan sees leave but no
      // settings.
      settingsButton.gameObject.SetActive(Model.Me != null && ClanModelHelper.CanEditClan(Model.Me.Role));
    }

    private void OnElementCreated(ClanMemberDetailElement element)
    {
      element.showProfile += ShowProfile;
      element.promote     += Promote;
      element.demote      += Demote;
      element.discard     += Discard;
      // A row's leave request goes to the same handler as the leave button.
      element.leave       += OnLeaveButtonClicked;
    }

    /// <summary>
    /// This and the next three methods re-raise a row's request with its member; with no subscriber
    /// they do nothing.
    /// </summary>
    private void ShowProfile(ClanMemberModel member)
    {
      if (showProfile != null)
      {
        showProfile(member);
      }
    }

    private void Promote(ClanMemberModel member)
    {
      if (promote != null)
      {
        promote(member);
      }
    }

    private void Demote(ClanMemberModel member)
    {
      if (demote != null)
      {
        demote(member);
      }
    }

    private void Discard(ClanMemberModel member)
    {
      if (discard != null)
      {
        discard(member);
      }
    }

    /// <summary>
    /// Join is shown only when the viewer has no clan, is not in this clan and has no application
    /// pending; this reads Model, so a model must already be set.
    /// </summary>
    public void SetupMyClan(ClanModel clanModel)
    {
      joinButton.gameObject.SetActive(clanModel == null && Model.Me == null && !Model.ApplicationSend);
    }

    private void OnLeaveButtonClicked()
    {
      if (onLeaveButtonClicked != null)
      {
        onLeaveButtonClicked();
      }
    }

    private void OnSettingsButtonClicked()
    {
      if (onSettingsButtonClicked != null)
      {
        onSettingsButtonClicked();
      }
    }

    private void OnJoinButtonClicked()
    {
      if (onJoinButtonClicked != null)
      {
        onJoinButtonClicked();
      }
    }
  }
}
