using System.Globalization;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.lureAlbum
{
    /// <summary>
    /// A lure's stats after its next fusion: its stars and the mean weight of the fish it brings,
    /// either as the values of the next level or as the gain over the current one. A lure at its
    /// max level has no next level, and the texts stay as they were.
    /// </summary>
    public class NextUpgradeLureStatsElement : MonoBehaviour
    {
        [SerializeField] private TextContent powerText;
        [SerializeField] private TextContent weightText;

        public void Setup(LureModel lure, bool showGain)
        {
            if (lure.Level >= lure.MaxLevel)
                return;
            float weightGain = lure.NextUpgrade.MeanWeight - lure.CurrentUpgrade.MeanWeight;
            powerText.Text = showGain ? "+" + lure.UpgradePower : (lure.Power + lure.UpgradePower).ToString();
            weightText.Text = showGain ? "+" + weightGain.ToString("F1", CultureInfo.InvariantCulture)
                : lure.NextUpgrade.MeanWeight.ToString("F1", CultureInfo.InvariantCulture);
        }
    }
}
