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
            // Active shows DOUBLE_PLUS; inactive shows DOUBLE.
            stateSwitch.Switch(isActive ? ContestBoosterElementStateSwitch.State.DOUBLE_PLUS : ContestBoosterElementStateSwitch.State.DOUBLE);
        }
    }
}
