/*
 * Lets owners set the look of a booster card's back through its state switch.
 */
using Assets.Code.Gui.StateSwitches;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class BoosterCardBackElement : MonoBehaviour
	{
		[SerializeField]
		private BoosterElementCardStateSwitch backStateSwitch;

		public void SetState(BoosterElementCardStateSwitch.State state)
		{
			backStateSwitch.Switch(state);
		}
	}
}
