/*
 * Shows a clan member row with an action tooltip. A tap opens the tooltip when the viewer's role
 * is set and is not Member; otherwise it raises showProfile directly. The tooltip's profile,
 * promote, demote, discard and leave buttons are re-raised as this row's events with the row's
 * member model, except leave, which carries no model. SetupMyRole reads model.Role and model.IsMe,
 * so it must run after a model is set.
 */
namespace Assets.Code.View.Elements.Mainscreen.Clans
{
  using System;
  using System.Collections.Generic;

  using Code.Gui;
  using Code.Gui.StateSwitches;
  using Code.Gui.TemplatedInjectors;
  using Code.Model;
  using Code.Model.Clans;
  using global::Dallato;
  using global::Dallato.Input.Events;

  public class ClanMemberDetailElement : SetupableElement<ClanMemberModel>
  {
    public event Action<ClanMemberModel> showProfile;
    public event Action<ClanMemberModel> promote;
    public event Action<ClanMemberModel> demote;
    public event Action<ClanMemberModel> discard;
    public event Action                  leave;

    /// <summary>
    /// Stays null until SetupMyRole runs, and while it is null every tap goes to the profile.
    /// </summary>
    private ClanRole?                  myRole = null;

    [UnityEngine.SerializeField]
    private ClanMemberElement                         memberElement;
    [UnityEngine.SerializeField]
    private ClanMemberTooltipElementInjector          tooltip;

    private void Awake()
    {   
      gameObject.GetGestureHandlers().tap.Add(OnTap);
      tooltip.Component.showProfile += OnProfileButtonClicked;
      tooltip.Component.promote     += OnPromoteButtonClicked;
      tooltip.Component.demote      += OnDemoteButtonClicked;
      tooltip.Component.discard     += OnDiscardButtonClicked;
      tooltip.Component.leave       += OnLeaveButtonClicked;
      MaskedContent.SuppressMaskRecursive(tooltip.gameObject);
    }

    protected override void OnModelChanged()
    {
      memberElement.Setup(model);
      // Each model change hides the tooltip, so it never stays open over a different member.
      tooltip.Component.Hide();
    }

    public void SetupMyRole(ClanRole role)
    {
      myRole = role;
      // The tooltip receives the viewer's role under "me", the row member's role under "role" and
      // whether the row is the viewer under "mySlot".
      tooltip.Component.SetupNamedModels(
        new KeyValuePair<string, object>("me",     myRole.Value),
        new KeyValuePair<string, object>("role",   model.Role),
        new KeyValuePair<string, object>("mySlot", model.IsMe)
        );
    }
    private bool OnTap(TapInfo ti)
    {
      if (myRole != null && myRole != ClanRole.Member)
      {
        tooltip.Component.Show();
      }
      else
      {
        OnProfileButtonClicked();
      }

      // Returns false on both paths.
      return false;
    }

    private void OnProfileButtonClicked()
    {
      if (showProfile != null)
      {
        showProfile(model);
      }
    }

    private void OnPromoteButtonClicked()
    {
      if (promote != null)
      {
        promote(model);
      }
    }
    
    private void OnDemoteButtonClicked()
    {
      if (demote != null)
      {
        demote(model);
      }
    }

    private void OnDiscardButtonClicked()
    {
      if (discard != null)
      {
        discard(model);
      }
    }

    private void OnLeaveButtonClicked()
    {
      if (leave != null)
      {
        leave();
      }
    }
    
  }
}
