/*
 * A tooltip that compares the regular and premium variants of an extended gear. Probability and
 * damage bonuses come from the last entry of each upgrade list, and it also shows a proficiency
 * multiplier and perk slot counts. The regular proficiency is fixed at a multiplier of 1, while
 * the premium one uses the model's multiplier.
 */
using System;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using Assets.Code.Model.Content.Item.ExtendedGear;
using System.Linq;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class ExtendedGearPremiumInfoElement : TemplatedTooltipElement<ExtendedGearModel>
    {
        [Serializable]
        public class ValueTexts
        {
            public TextContent probability;
            public TextContent speed;
            public TextContent profficency;
            public TextContent bonusses;
        }

        [UnityEngine.SerializeField]
        private ValueTexts regularTexts;
        [UnityEngine.SerializeField]
        private ValueTexts premiumTexts;

        override protected void OnModelChanged()
        {
            // Both upgrade lists must be non-empty, because Last() throws on an empty sequence.
            var regUpg = Model.RegularUpgrades.Last();
            var premUpg = Model.PremiumUpgrades.Last();

            regularTexts.probability.Text = Lockit.Values.GetAddPercentText( regUpg.ProbabilityBonus );
            premiumTexts.probability.Text = Lockit.Values.GetAddPercentText( premUpg.ProbabilityBonus );

            regularTexts.speed.Text = regUpg.DamageBonus + "%";
            premiumTexts.speed.Text = premUpg.DamageBonus + "%";

            regularTexts.profficency.Text = Lockit.Values.GetMultiplyText( 1 );
            premiumTexts.profficency.Text = Lockit.Values.GetMultiplyText( Model.PremiumProfficiencyMultiplier );

            // The regular count includes only slots whose content item isn't premium, while the
            // premium count includes every slot; for example, 5 slots with 2 premium give 3 and 5.
            regularTexts.bonusses.Text = Model.PerkSlots.Count( p => !p.ContentItem.Premium ).ToString();
            premiumTexts.bonusses.Text = Model.PerkSlots.Count.ToString();
        }
    }
}
