/*
 * Lists a clan's pending applications in a virtual scroll and passes each row's accept or reject
 * choice up through applicationReply.
 */
using System;
using Assets.Code.Model;
using Assets.Code.Model.Clans;
using Dallato;
using Dallato.Scrolls;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements {
  public class ClanApplicationPanel : UpdatableElement<ClanModel> {
    [SerializeField]
    private VirtualElementGroup virtualGroup;
    [SerializeField]
    private ClanApplicationElement elementPrefab;
    [SerializeField]
    private AdvancedScroll scroll;

    public event Action<ClanApplicationModel, bool> applicationReply;

    /// <summary>
    /// Each update rebuilds the list from scratch. Widgets are revalidated, old entries cleared and
    /// one entry added per application; then the group is notified and the scroll moves back to its
    /// start.
    /// </summary>
    protected override void OnModelUpdated() {
      GetComponent<Widget>().RevalidateHierarchy();
      virtualGroup.elements.Clear();
      virtualGroup.AddWithSetupable<ClanApplicationElement, ClanApplicationModel>(
        elementPrefab, model.Applications,
        (m, e) => {
          // The click subscription is attached in OnCreated, once the row's GameObject exists,
          // rather than when the entry is added.
          e.OnCreated.Add(
            (_g, _e, _go) => {
              _go.GetComponent<ClanApplicationElement>().clicked += OnApplicationClicked;
            }
            );
        });
      virtualGroup.NotifyElementListChanged(true);
      scroll.MoveToPosition(scroll.MinPosition, true, true);
    }

    private void OnApplicationClicked(ClanApplicationModel model, bool result) {
      if (applicationReply != null) {
        applicationReply(model, result);
      }
    }
  }
}
