namespace Dallato
{
	using System.Collections.Generic;
	using UnityEngine;

	/**
		* Places virtual elements left to right in lines from the top, inside the layout padding: a
		* line ends when the next element does not fit the widget's width or after an element tagged
		* START_NEW_LINE_AFTER_ME_TAG. Element paddings add space around single elements.
		*/
	public class HorizontalPackVirtualElementLayout : VirtualElementLayout
	{
		public const string START_NEW_LINE_AFTER_ME_TAG = "START_NEW_LINE_AFTER_ME";

		public VirtualPadding LayoutPadding = new VirtualPadding();

		[SerializeField]
		private float elementSeparation;

		[SerializeField]
		private float lineSeparation;

		public override void Place(VirtualElementGroup group, Widget widget, List<VirtualElement> elements)
		{
			float left = widget.volume.Min.x + LayoutPadding[Padding.LEFT];
			float right = widget.volume.Max.x - LayoutPadding[Padding.RIGHT];
			float x = left;
			float y = widget.volume.Max.y - LayoutPadding[Padding.TOP];
			float lineHeight = 0f;
			bool lineEmpty = true;
			foreach (VirtualElement element in elements)
			{
				VirtualPadding padding = element.Padding ?? new VirtualPadding();
				float width = element.Size.x + padding[Padding.LEFT] + padding[Padding.RIGHT];
				float height = element.Size.y + padding[Padding.TOP] + padding[Padding.BOTTOM];
				if (!lineEmpty && x + width > right)
				{
					y -= lineHeight + lineSeparation;
					x = left;
					lineHeight = 0f;
				}
				element.Position = new Vector3(x + padding[Padding.LEFT] + element.Size.x / 2f, y - padding[Padding.TOP] - element.Size.y / 2f, element.Z);
				x += width + elementSeparation;
				lineHeight = Mathf.Max(lineHeight, height);
				lineEmpty = false;
				if (element.CustomData.ContainsKey(START_NEW_LINE_AFTER_ME_TAG))
				{
					y -= lineHeight + lineSeparation;
					x = left;
					lineHeight = 0f;
					lineEmpty = true;
				}
			}
		}
	}
}
