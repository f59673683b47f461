/*
 * Fills the minigame effect panel: one element per buff, the fish perk and competitive perk
 * entries, and a row for the equipped rod's properties. Setup is the only public entry point and
 * runs the buff, perk and rod-row steps in that order.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen.Gear;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using Assets.Code.Utils;
using Dallato;

namespace Assets.Code.View.Elements.Minigame
{
  public class MinigameStaticEffectUsePanel : MonoBehaviour
  {
    [SerializeField]
    private BuffStaticEffectElement[] buffEfects;
    [SerializeField]
    private StaticEffectElement fishEffect;
    [SerializeField]
    private StaticEffectElement competetiveEffect;

    [SerializeField] private RodThumbnail rodThumbnail;
    [SerializeField]
    private RodPropertyStaticEffectElement[] rodPropertiesEffects;
    [SerializeField]
    private ToggleStateSwitch showRodRowSwitch;

    public void Setup(ICollection<BuffModel> allBuffs, ICollection<BuffModel> activeBuffs, EquipmentModel equipment, DuelModel duelModel, List<string> championshipFishes)
    {
      SetupBuffs(allBuffs, activeBuffs);

      fishEffect.SetActive(equipment.IsFishPerkActive());
      // SetColor deactivates the element when FishPerkModel is null. Because it runs after
      // SetActive, it overrides that call in this case.
      fishEffect.SetColor(equipment.FishPerkModel());
      fishEffect.SetEffectTranslationId("bonusUse_active");

      competetiveEffect.SetEffectTranslationId("bonusUse_active");
      // A duel counts as running only when a duel model exists and its state is IN_PROGRESS; a
      // null duelModel passes false.
      competetiveEffect.SetActive(equipment.IsCompetetivePerkActive(duelModel != null && duelModel.State == DuelState.IN_PROGRESS, championshipFishes));

      SetupRodRow(equipment);
    }

    private void SetupBuffs(ICollection<BuffModel> allBuffs, ICollection<BuffModel> activeBuffs)
    {
      // A buff is shown as active when any active buff has the same Type, so matching is by type,
      // not by instance.
      Helper.SetupElementsWithModelsNoSetupable(buffEfects, allBuffs, (e, m) => e.Setup(m, activeBuffs.FirstOrDefault(_m => _m.Type == m.Type) != null));
    }

    private void SetupRodRow(EquipmentModel equipment)
    {
      // Until rods are fully unlocked, the whole row is hidden and no rod element is touched.
      if (!equipment.ExtendedGearModel.RodsFullyUnlocked)
      {
        showRodRowSwitch.Switch(false);
        return;
      }

      RodModel currentRod = equipment.EquippedRod;

      rodThumbnail.Setup(currentRod);
      List<RodPropertyModel> properties = currentRod.Properties.ToList();
      // Slots and properties are paired by index. With 3 slots and 2 properties, slots 0 and 1
      // show properties and slot 2 is set empty; properties beyond the slot count are not shown.
      for (int i = 0; i < rodPropertiesEffects.Length; i++)
      {
        if (i < properties.Count)
        {
          rodPropertiesEffects[i].Setup(properties[i]);
          rodPropertiesEffects[i].SetActive(properties[i].IsActive(equipment.LureModel));
          rodPropertiesEffects[i].SetEffectValue(properties[i].ToValueText(properties[i].RawValue));
          rodPropertiesEffects[i].SetEffectTranslationId("rodUse_active");
        }
        else
        {
          rodPropertiesEffects[i].SetupEmpty();
        }
      }

      showRodRowSwitch.Switch(true);
    }
  }
}
