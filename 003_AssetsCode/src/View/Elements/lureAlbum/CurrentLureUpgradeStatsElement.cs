using System.Globalization;
using Assets.Code.Model.Content.Item.Lure;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.lureAlbum
{
    /// <summary>
    /// A lure's stats at its current level: the mean weight of the fish it brings.
    /// </summary>
    public class CurrentLureUpgradeStatsElement : MonoBehaviour
    {
        [SerializeField] private TextContent weightText;

        public void Setup(LureUpgradeContentModel upgrade)
        {
            weightText.Text = upgrade.MeanWeight.ToString("F1", CultureInfo.InvariantCulture);
        }
    }
}
