/*
 * Sets one level star's visual state from whether it is active and whether it is the last star.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
  public class LevelStarElement : MonoBehaviour
  {
    [SerializeField]
    private LevelStarStateSwitch stateSwitch;

    public void SetActive(bool active, bool lastStar)
    {
      // Active and last gives LAST_STAR, active only gives ACTIVE, last only gives
      // LAST_STAR_DISABLED, and neither gives DISABLED; SetAdditional sets UPGRADE instead.
      if (active && lastStar)
      {
        stateSwitch.Switch(LevelStarStateSwitch.State.LAST_STAR);
        return;
      }
      
      if (active)
      {
        stateSwitch.Switch(LevelStarStateSwitch.State.ACTIVE);
        return;
      }

      if (lastStar)
      {
        stateSwitch.Switch(LevelStarStateSwitch.State.LAST_STAR_DISABLED);
        return;
      }
      
      stateSwitch.Switch(LevelStarStateSwitch.State.DISABLED);

    }

    public void SetAdditional()
    {
      stateSwitch.Switch(LevelStarStateSwitch.State.UPGRADE);
    }
  }
}
