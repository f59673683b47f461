/*
 * Shows a clan event entry in the clan window. The event model goes to an event element and a
 * best-players preview, and the ranking element shows the own clan's place. The button invokes
 * clicked with the current event model.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Content;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Elements.Mainscreen.Events.ClanEvents;
using Dallato;

namespace Assets.Code.View.Elements.Mainscreen.Clans
{
  using UnityEngine;

  public class ClanEventInClanWindowElement : SetupableElement<ClanEventModel>
  {
    [SerializeField] private   ClanEventElement                clanEventElement;
    [SerializeField] private   ClanEventPlayerPreviewElement   bestPlayers;
    [SerializeField] private   RankingPlaceElement             placeElement;
    [SerializeField] private   Button                          button;
    public           OrderedDelegate<ClanEventModel>           clicked = new OrderedDelegate<ClanEventModel>();
    
    private void Awake()
    {
      button.clicked += (b) => clicked.Invoke(model);
    }

    protected override void OnModelChanged()
    {
      clanEventElement.Setup(model);
      bestPlayers.Setup(model);
      // When the own clan is not in the ranking, -1 is passed as the place.
      placeElement.Setup(model.MyClanInRanking?.Place ?? -1);
    }
  }
}
