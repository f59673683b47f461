/*
 * Shows a booster's large icon and the lure card count from its league-specific parameters;
 * LeagueDetailsElement calls Setup once per booster slot it fills.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Booster;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
  public class LeagueDetailsBoosterElement : MonoBehaviour
  {
    [SerializeField]
    private AssetBundleSpriteQuadContent icon;
    [SerializeField]
    private TextContent lureAmountText;
    
    public void Setup(TimedBoosterContentModel booster, BoosterParamsContentModel boosterParams)
    {
      icon.AssetBundleEntryModel = booster.LargeIcon;
      lureAmountText.Text = boosterParams.LureCardsAmount.ToString();
    }
  }
}
