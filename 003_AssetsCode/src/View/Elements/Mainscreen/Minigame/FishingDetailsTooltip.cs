using Assets.Code.Model.Minigame;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Minigame
{
    /// <summary>
    /// The catch's points broken down by where they come from (the outcome window's details): the
    /// fish's level, buffs, gear, perks, combo and luck, and their total; the luck line shows only
    /// while luck is active.
    /// </summary>
    public class FishingDetailsTooltip : TemplatedTooltipElement<FishingDetailsModel>
    {
        [SerializeField]
        private TextContent levelText;
        [SerializeField]
        private TextContent buffsText;
        [SerializeField]
        private TextContent gearText;
        [SerializeField]
        private TextContent perksText;
        [SerializeField]
        private TextContent comboText;
        [SerializeField]
        private TextContent luckText;
        [SerializeField]
        private TextContent totalText;

        protected override void OnModelChanged()
        {
            base.OnModelChanged();
            var details = Model;
            if (details == null)
            {
                return;
            }
            levelText.Text = details.PointsForLevel.ToString();
            buffsText.Text = details.PointsForBuffs.ToString();
            gearText.Text = details.PointsForGear.ToString();
            perksText.Text = details.PointsForPerks.ToString();
            comboText.Text = details.PointsForCombo.ToString();
            luckText.Text = details.PointsForLuck.ToString();
            luckText.gameObject.SetActive(details.IsLuckActive);
            totalText.Text = details.TotalPoints.ToString();
        }
    }
}
