using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Content;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Clans
{
    /// <summary>
    /// A clan's prestige points and the icon of the clan league those points fall in.
    /// </summary>
    public class PrestigePointsElement : MonoBehaviour, ISetupable<int>
    {
        [SerializeField]
        private TextContent pointsText;
        [SerializeField]
        private AssetBundleSpriteQuadContent leagueIcon;

        public void Setup(int prestigePoints)
        {
            pointsText.Text = prestigePoints.ToString();
            var league = LiveContent.GetLeagueForPrestigePoints(prestigePoints);
            leagueIcon.gameObject.SetActive(league != null);
            if (league != null)
            {
                leagueIcon.AssetBundleEntryModel = league.Icon;
            }
        }
    }
}
