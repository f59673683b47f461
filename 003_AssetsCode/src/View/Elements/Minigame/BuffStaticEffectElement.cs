/*
 * Static effect entry for one buff. It sets the icon and label, sets the value text only when the
 * buff is active, and then toggles the active state.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using ProtoModel;

namespace Assets.Code.View.Elements.Minigame
{
  public class BuffStaticEffectElement : StaticEffectElement
  {
    [UnityEngine.SerializeField]
    private AssetBundleSpriteQuadContent icon;

    public void Setup(BuffModel model, bool isActive)
    {
      SetIcon(model.SmallIcon);
      SetEffectTranslationId("modifier.equipment.buff");
      if (isActive)
      {
        SetEffectValue(model.ModifierText);
      }
      SetActive(isActive);
    }

    public void SetIcon(AssetBundleEntryModel iconModel)
    {
      icon.AssetBundleEntryModel = iconModel;
    }
  }
}
