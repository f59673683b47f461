/*
 * Shows one member's row in the chest list: the model goes to a member element and its crowns to a
 * text field, e.g. 120 crowns shows "120".
 */
using Assets.Code.Gui;
using Assets.Code.Model.Clans;
using Dallato;

namespace Assets.Code.View.Elements.Mainscreen.Clans
{
  using UnityEngine;

  public class ClanMemberBoosterElement : SetupableElement<ClanMemberBoosterModel>
  {
    [SerializeField]
    private ClanMemberElementHookChest memberElement;
    [SerializeField]
    private TextContent                 valueText;


    protected override void OnModelChanged()
    {
      memberElement.Setup(model);
      valueText.Text = model.Crowns.ToString();
    }
  }
}
