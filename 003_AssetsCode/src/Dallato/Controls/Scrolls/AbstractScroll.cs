namespace Dallato.Controls.Scrolls
{
	using UnityEngine;

	/**
		* Base of the scrolls that move a content widget inside their own widget along the axes of
		* AxisMask.
		*/
	[RequireComponent(typeof(Widget))]
	public abstract class AbstractScroll : MonoBehaviour
	{
		[SerializeField]
		protected Widget content;

		[SerializeField]
		private bool horizontal;

		[SerializeField]
		private bool vertical = true;

		protected Widget widget;

		/// <summary>
		/// 1 on the axes the scroll moves along, 0 on the others.
		/// </summary>
		protected Vector3 AxisMask
		{
			get
			{
				return new Vector3(horizontal ? 1f : 0f, vertical ? 1f : 0f, 0f);
			}
		}

		protected virtual void Awake()
		{
			widget = GetComponent<Widget>();
		}

		protected virtual void SetContentLocalPosition(Vector3 contentLocalPosition)
		{
			content.transform.localPosition = contentLocalPosition;
		}
	}
}
