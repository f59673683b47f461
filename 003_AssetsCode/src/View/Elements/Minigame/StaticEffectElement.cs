/*
 * Base view for one effect entry in the minigame panel: an active toggle, a localized label, a
 * value text and an optional perk color switch. Callers use each setter on its own, so each piece
 * of state stays as it was last set.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Equipement;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.View.Elements.Minigame
{
  public class StaticEffectElement : MonoBehaviour
  {
    [SerializeField]
    private ToggleStateSwitch isActiveSwitch;
    [SerializeField]
    private ExtendedGearPerkIconStateSwitch perkColorSwitch;
    [SerializeField]
    private global::Dallato.TextContent buffText;
    [SerializeField]
    private global::Dallato.TextContent buffValueText;

    public void SetActive(bool isActive)
    {
      isActiveSwitch.Switch(isActive);
    }

    public void SetEffectTranslationId(string id)
    {
      // The id is a localization key looked up through Lockit, not display text.
      buffText.text = Lockit.GetLockit(id);
    }

    public void SetEffectValue(string value)
    {
      buffValueText.text = value;
    }

    /// <summary>
    /// A null perk deactivates the element and leaves the color unchanged; this is how a missing
    /// fish perk hides its entry.
    /// </summary>
    public void SetColor(BasePerkModel model)
    {
      if (model == null)
      {
        SetActive(false);
        return;
      }

      // The color switch is optional; without it the method does nothing for a non-null perk.
      if (perkColorSwitch != null)
      {
        switch (model.PerkModel.Type)
        {
          case ExtendedGearPerkType.IN_CHAMPIONSHIP:
            perkColorSwitch.ForceSwitch(ExtendedGearPerkIconStateSwitch.State.CHAMPIONSHIP);
            break;
          case ExtendedGearPerkType.IN_DUEL:
            perkColorSwitch.ForceSwitch(ExtendedGearPerkIconStateSwitch.State.DUEL);
            break;
          // Any perk type other than championship or duel is colored by its fish's rarity. A
          // rarity outside the six listed leaves the color unchanged.
          default:
          {
            switch(model.PerkModel.Fish.Rarity)
            {
              case FishRarity.COMMON:
                perkColorSwitch.ForceSwitch(ExtendedGearPerkIconStateSwitch.State.FISH_COMMON);
                break;
              case FishRarity.RARE:
                perkColorSwitch.ForceSwitch(ExtendedGearPerkIconStateSwitch.State.FISH_RARE);
                break;
              case FishRarity.EPIC:
                perkColorSwitch.ForceSwitch(ExtendedGearPerkIconStateSwitch.State.FISH_EPIC);
                break;
              case FishRarity.LEGENDARY:
                perkColorSwitch.ForceSwitch(ExtendedGearPerkIconStateSwitch.State.FISH_LEGENDARY);
                break;
              case FishRarity.SPECIAL:
                perkColorSwitch.ForceSwitch(ExtendedGearPerkIconStateSwitch.State.SPECIAL);
                break;
              case FishRarity.MYTHICAL:
                perkColorSwitch.ForceSwitch(ExtendedGearPerkIconStateSwitch.State.FISH_MYTHICAL);
                break;
            }
            break;
          }
        }
      }
    }
  }
}
