namespace Dallato
{
	using UnityEngine;

	/**
		* Elements move in one after another from their place shifted by Delta (an element's
		* CustomData[DELTA_REPLACE_PARAMETER] replaces the shift for that element).
		*/
	public class VirtualElementOrderedMoveInShowAnimation : VirtualElementShowAnimation
	{
		public const string DELTA_REPLACE_PARAMETER = "MoveInDelta";

		[SerializeField]
		private Vector3 delta;

		public Vector3 Delta
		{
			get
			{
				return delta;
			}
		}

		protected override void Apply(VirtualElement element, float progress)
		{
			object replaced;
			Vector3 shift = element.CustomData.TryGetValue(DELTA_REPLACE_PARAMETER, out replaced) ? (Vector3)replaced : delta;
			element.gameObject.transform.localPosition = new Vector3(element.Position.x, element.Position.y, element.Z) + shift * (1f - progress);
		}
	}
}
