/*
 * Writes a rod level's critical strike chance and combo bonus into two property elements whenever
 * the model changes. Both values are shown as percentages.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Item.Gear;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear {
    public class BasicRodProperties : SetupableElement<RodLevelContentModel> {

        [SerializeField]
        private BasicRodPropertyElementInjector criticalStrikeChance;
        [SerializeField]
        private BasicRodPropertyElementInjector comboBonus;

        protected override void OnModelChanged() {
            base.OnModelChanged();

            criticalStrikeChance.Component.SetValue(this.Model.CriticalStrikeChance, RodPropertyModificatorDisplay.PERCENT);
            comboBonus.Component.SetValue(this.Model.ComboBonus, RodPropertyModificatorDisplay.PERCENT);
        }
    }
}
