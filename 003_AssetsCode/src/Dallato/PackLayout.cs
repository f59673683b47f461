namespace Dallato
{
	using System.Collections.Generic;
	using UnityEngine;

	/**
		* Packs the active child widgets in rows, in sibling order: a row takes elements while they
		* fit the layout's width (at least one), elements of a row are elementSeparation apart and
		* rows distanceBetweenRows apart. Rows are centered horizontally and run from the top down.
		*/
	[ExecuteInEditMode]
	[AddComponentMenu("Dallato/Pack Layout")]
	[RequireComponent(typeof(Widget))]
	public class PackLayout : MonoBehaviour, ILayout
	{
		public float elementSeparation;

		public float distanceBetweenRows;

		private float contentHeight;

		public void AddElement(GameObject gameObject)
		{
			gameObject.transform.SetParent(transform, false);
			Revalidate();
		}

		public void Revalidate()
		{
			Widget widget = GetComponent<Widget>();
			if (widget == null)
			{
				return;
			}

			List<List<Widget>> rows = new List<List<Widget>>();
			List<Widget> row = null;
			float rowWidth = 0f;
			foreach (Transform child in transform)
			{
				Widget element = child.GetComponent<Widget>();
				if (element == null || !child.gameObject.activeSelf)
				{
					continue;
				}
				element.Revalidate();
				float width = element.Width * child.localScale.x;
				if (row == null || rowWidth + elementSeparation + width > widget.Width)
				{
					row = new List<Widget>();
					rows.Add(row);
					rowWidth = width;
				}
				else
				{
					rowWidth += elementSeparation + width;
				}
				row.Add(element);
			}

			float top = widget.volume.Max.y;
			float y = top;
			foreach (List<Widget> r in rows)
			{
				float width = -elementSeparation;
				float height = 0f;
				foreach (Widget element in r)
				{
					width += element.Width * element.transform.localScale.x + elementSeparation;
					height = Mathf.Max(height, element.Height * element.transform.localScale.y);
				}
				float x = widget.volume.GetPoint(new Vector3(0.5f, 0f, 0f)).x - width / 2f;
				foreach (Widget element in r)
				{
					Vector3 scale = element.transform.localScale;
					Vector3 position = element.GetLocalPosition();
					position.x = x + element.Width * scale.x * element.Pivot.x;
					position.y = y - height / 2f - element.Height * scale.y * (0.5f - element.Pivot.y);
					element.SetLocalPosition(position);
					x += element.Width * scale.x + elementSeparation;
				}
				y -= height + distanceBetweenRows;
			}
			contentHeight = rows.Count == 0 ? 0f : top - y - distanceBetweenRows;
		}

		/// <summary>
		/// Makes the layout's widget as high as its rows plus the given padding.
		/// </summary>
		public void ResizeHeightToChildren(float padding)
		{
			Revalidate();
			GetComponent<Widget>().Height = contentHeight + padding;
		}
	}
}
