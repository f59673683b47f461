/*
 * Displays a rod level's critical strike chance and combo bonus against their maximums. It can
 * also preview the next level's values or animate from one level to another.
 */
using Assets.Code.Model.Content.Item.Gear;
using UnityEngine;
using Dallato;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Gear
{
  public class BasicRodPropertiesElement : SetupableElement<RodLevelContentModel>
  {
    [SerializeField] private BasicRodPropertyElement criticalStrikeChance;
    [SerializeField] private BasicRodPropertyElement comboBonus;

    protected override void OnModelChanged()
    {
      base.OnModelChanged();

      criticalStrikeChance.SetValue(this.Model.CriticalStrikeChance, this.Model.MaxCriticalStrikeChance);
      comboBonus.SetValue(this.Model.ComboBonus, this.Model.MaxComboBonus);
    }

    public void SetupNextLevel(RodLevelContentModel model)
    {
      criticalStrikeChance.SetUpgradeValue(model.CriticalStrikeChance);
      comboBonus.SetUpgradeValue(model.ComboBonus);
    }

    /// <summary>
    /// The animations run one after the other: combo bonus starts only from the critical strike
    /// completion callback, and onFinish is passed through so it fires after both.
    /// </summary>
    public void SetupWithAnimation(RodLevelContentModel previous, RodLevelContentModel current, System.Action onFinish)
    {
      criticalStrikeChance.AnimateValue(previous.CriticalStrikeChance, current.CriticalStrikeChance, () =>
      {
        comboBonus.AnimateValue(previous.ComboBonus, current.ComboBonus, onFinish);
      });
    }
  }
}
