/*
 * Maps a single active flag onto its serialized state switch; Setup is the only member and can be
 * called again to flip the display.
 */
using Assets.Code.Gui.StateSwitches;
using UnityEngine;
namespace Assets.Code.View.Elements
{
    public class ContestBoosterElement : MonoBehaviour
    {
        [SerializeField]
        ContestBoosterElementStateSwitch stateSwitch;

        public void Setup(bool isActive)
        {
            // Active shows ACTIVE; inactive shows NOT_ACTIVE.
            stateSwitch.Switch(isActive ? ContestBoosterElementStateSwitch.State.ACTIVE : ContestBoosterElementStateSwitch.State.NOT_ACTIVE);
        }
    }
}
