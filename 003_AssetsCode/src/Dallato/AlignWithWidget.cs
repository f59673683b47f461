namespace Dallato
{
	using UnityEngine;

	/**
		* Keeps this widget over the target widget: every frame it takes the target's world x and y
		* and, with its own size, the target's width and height.
		*/
	[RequireComponent(typeof(Widget))]
	public class AlignWithWidget : MonoBehaviour
	{
		public Widget target;

		private void LateUpdate()
		{
			if (target == null)
			{
				return;
			}
			Widget widget = GetComponent<Widget>();
			Vector3 position = target.transform.position;
			transform.position = new Vector3(position.x, position.y, transform.position.z);
			if (widget.volume.Width != target.volume.Width || widget.volume.Height != target.volume.Height)
			{
				widget.volume.Width = target.volume.Width;
				widget.volume.Height = target.volume.Height;
				widget.Revalidate();
			}
		}
	}
}
