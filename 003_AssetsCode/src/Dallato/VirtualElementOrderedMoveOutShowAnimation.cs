namespace Dallato
{
	using UnityEngine;

	/**
		* Elements move out one after another from their place by Delta.
		*/
	public class VirtualElementOrderedMoveOutShowAnimation : VirtualElementShowAnimation
	{
		[SerializeField]
		private Vector3 delta;

		protected override void Apply(VirtualElement element, float progress)
		{
			element.gameObject.transform.localPosition = new Vector3(element.Position.x, element.Position.y, element.Z) + delta * progress;
		}
	}
}
