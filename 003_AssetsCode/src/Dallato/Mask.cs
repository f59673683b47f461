namespace Dallato
{
	using UnityEngine;

	/**
		* Clips the masked contents below it to its widget's volume while enabled.
		*/
	[RequireComponent(typeof(Widget))]
	public class Mask : MonoBehaviour
	{
		public void EnableThisMask()
		{
			enabled = true;
		}
	}
}
