/*
 * Fills a virtual list with one invitation element per clan invitation and then clears the
 * new-invitation counter. Each element's accept, ignore and go-to-clan actions are forwarded to
 * this panel's public delegates.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Clans;
using Assets.Code.Utils;
using Assets.Code.View.TabbedPanels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
  public class InboxInvitationsPanel : TabbedWindowPanel<IEnumerable<ClanInvitationModel>>
  {
    /// <summary>
    /// Subscribers receive the invitation model of the element that was acted on; element delegates
    /// are chained to these when each element is created.
    /// </summary>
    public OrderedDelegate<ClanInvitationModel> accept = new OrderedDelegate<ClanInvitationModel>();
    public OrderedDelegate<ClanInvitationModel> goToClan = new OrderedDelegate<ClanInvitationModel>();
    public OrderedDelegate<ClanInvitationModel> ignore = new OrderedDelegate<ClanInvitationModel>();

    [SerializeField]
    private InboxInvitationElement prefab;
    [SerializeField]
    private VirtualElementGroup content;

    public override void Setup(IEnumerable<ClanInvitationModel> model)
    {
      // A null model leaves the current list and the counter unchanged.
      if (model == null)
      {
        return;
      }

      content.Clear();
      model.ForEach((ClanInvitationModel m) =>
      {
        content.AddWithSetupable
        (
          prefab,
          m,
          (d, e) =>
          {
            e.GetSizeAlgorithm = content.GetSizeFromInstance;
            // Handlers are attached when the group creates the element's game object, not when the
            // entry is added.
            e.OnCreated += (group, element, go) =>
            {
              var l = e.gameObject.GetComponent<InboxInvitationElement>();
              l.accept += accept;
              l.ignore += ignore;
              l.goToClan += goToClan;
            };
          }
        );
      });
      content.NotifyElementListChanged();


      // Any non-null model, even an empty list, resets the new-invitation badge count to zero.
      Game.Instance.PlayerManager.NewClanInvitesNotification.Value = 0;
    }
  }
}
