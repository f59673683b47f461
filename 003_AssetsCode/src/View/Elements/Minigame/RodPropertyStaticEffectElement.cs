/*
 * Static effect slot for a rod property. Setup shows the property's icon and clears the empty
 * state, while SetupEmpty only switches to the empty state and leaves the previous icon assigned.
 */
using Assets.Code.Model.Player;
using UnityEngine;
using Assets.Code.Gui.AssetBundleObjects;
using Dallato;

namespace Assets.Code.View.Elements.Minigame
{
  public class RodPropertyStaticEffectElement : StaticEffectElement
  {
    [SerializeField]
    private AssetBundleSpriteQuadContent icon;

    [SerializeField]
    private Gui.StateSwitches.ToggleStateSwitch isEmptySwitch;

    public void Setup(RodPropertyModel property)
    {
      icon.AssetBundleEntryModel = property.Icon;
      isEmptySwitch.Switch(false);
    }

    public void SetupEmpty()
    {
      isEmptySwitch.Switch(true);
    }
  }
}
