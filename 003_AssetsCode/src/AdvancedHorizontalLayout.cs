/*
 * Arranges the active child widgets in one left-to-right row, sizes this object's widget to fit
 * them plus padding and background borders, and places separator sprites in the gaps. Init clears
 * old separators and recomputes spacing. Revalidate measures the children, positions them, then
 * creates the separators. Update counts the active children each frame and reruns both steps when
 * that count changes. Separators are children named "Separator", so measurement skips them and
 * Init deletes them.
 */
using UnityEngine;
using System.Collections.Generic;
using Dallato;

[ExecuteInEditMode]
public class AdvancedHorizontalLayout : MonoBehaviour, ILayout
{
	[SerializeField] private Sprite backgroundImage;
	[SerializeField] private Sprite separatorImage;
	[SerializeField] private float distanceToSeparator;
	[SerializeField] private float separatorHeight;
	[SerializeField] private float separatorAdditionalWidth;
	[SerializeField] private bool separator9sliced;
	[SerializeField] private HeightOfLayout heightOfLayout;
	[SerializeField] private float leftPadding;
	[SerializeField] private float rightPadding;
	[SerializeField] private bool revalidateOnUpdate;
	[SerializeField] private PackLayout packLayoutToRevalidate;

	private SpriteQuadContent spriteQuad;
	/// <summary>
	/// Gap between two neighbouring elements. For example, distanceToSeparator 5 and a 10-wide
	/// separator sprite give 20.
	/// </summary>
	private float separationSize;
	private float height;
	private Widget widget;
	private List<GameObject> separators = new List<GameObject>();
	/// <summary>
	/// Set once the separator count reaches the element count minus one, so later passes do not
	/// create a second set.
	/// </summary>
	private int lastSeparatorsCount;
	/// <summary>
	/// Non-separator active widgets counted by the last Revalidate. Revalidate compares it with the
	/// current child count to detect added or removed children.
	/// </summary>
	private int actualElementsCount;
	private float verticalAlignMultiplier = 0.5f;
	private float horizontalAlignMultiplier = 0.5f;
	private Vector3 pivot;
	private float leftPaddingTemp;
	private float rightPaddingTemp;

	private void Start()
	{
		Init();
		Revalidate();
	}

	void	OnEnable()
	{
		Init ();
		Revalidate();
	}

	private List<GameObject> childrenList = new List<GameObject>();
	/// <summary>
	/// Starts at -1 so the first Update always differs from the counted value and triggers a
	/// rebuild.
	/// </summary>
	private int activeObjects = -1;
	private int tempActiveObjects;

	/// <summary>
	/// Snapshot of the children. Children added later are not polled until the next Init, and
	/// destroyed ones read as null and are skipped.
	/// </summary>
	private void InitChildren()
	{
		if (childrenList.Count != 0)
		{
			childrenList.Clear ();
		}
		for (int i = 0; i < transform.childCount; i++)
		{
			childrenList.Add (transform.GetChild (i).gameObject);
		}
	}

	/// <summary>
	/// Only the number of active children is compared, so deactivating one child while activating
	/// another causes no rebuild.
	/// </summary>
	private void ControlGameObjectChanges()
	{
		tempActiveObjects = 0;
		foreach (GameObject child in childrenList)
		{
			if (child == null)
			{
				continue;
			}
			if (child.activeInHierarchy)
			{
				tempActiveObjects++;
			}
		}
		if (tempActiveObjects != activeObjects)
		{
			activeObjects = tempActiveObjects;
			Init ();
			Revalidate ();
		}
	}

	[ContextMenu("Init")]
	private void Init()
	{
		InitChildren ();
		height = 0;
		lastSeparatorsCount = 0;
		// Deleting by name also catches separators that are not tracked in the separators list.
		for (int i = 0; i < transform.childCount; i++)
		{
			if (transform.GetChild(i).gameObject.name == "Separator")
			{
				DestroyImmediate(transform.GetChild(i).gameObject);
			}
		}
		if (separators.Count > 0)
		{
			foreach (GameObject separator in separators)
			{
				DestroyImmediate(separator);
			}
			separators.Clear();
		}
		// A SpriteQuadContent and a Widget must sit on the same object; the code that follows
		// dereferences both.
		spriteQuad = GetComponent<SpriteQuadContent>();
		widget = GetComponent<Widget>();
		if (separatorImage != null)
		{
			separationSize = 2 * distanceToSeparator + separatorImage.bounds.size.x;
		}
		else
		{
			separationSize = 2 * distanceToSeparator;
		}
		if (backgroundImage != null)
		{
			spriteQuad.sprite = backgroundImage;
		}
		pivot = widget.pivot;
		leftPaddingTemp = leftPadding;
		rightPaddingTemp = rightPadding;
	}

	void Update()
	{
		ControlGameObjectChanges ();
	}

	public void AddElement(GameObject gameObject)
	{
		AddElement(gameObject, true);
	}

	public void AddElement(GameObject gameObject, bool revalidate = false)
	{
		gameObject.transform.SetParent(transform, false);
		if(revalidate)
			Revalidate();
	}

	/// <summary>
	/// Layout is built in a frame whose x starts at the left edge and whose y is 0 at the top of
	/// the elements. alignedPosition later shifts it to the widget pivot.
	/// </summary>
	public void Revalidate()
	{
		if (actualElementsCount != transform.childCount - separators.Count)
		{
			Init();
		}
		actualElementsCount = 0;
		// If separators are at least as many as the other children, they are all dropped so they
		// can be rebuilt.
		if (transform.childCount - separators.Count <= separators.Count)
		{
			foreach (GameObject separator in separators)
			{
				DestroyImmediate(separator);
			}
			separators.Clear();
		}
		var width = 0f;
		float rightMagicMargin = 0f;
		float leftMagicMargin = 0f;
		float topMagicMargin = 0f;
		float bottomMagicMargin = 0f;
		var positions = new Vector3[transform.childCount];
		float currentTotalChildrenWidth = 0;
		float verticalOffset = 0f;

		if (backgroundImage != null)
		{
			// Without a background image, all margins stay zero and the left and right paddings
			// are not applied.
			leftMagicMargin = (backgroundImage.border.x + leftPadding);
			rightMagicMargin = (backgroundImage.border.z + rightPadding);
			bottomMagicMargin = backgroundImage.border.w;
			topMagicMargin = backgroundImage.border.y;
		}
		width = leftMagicMargin + rightMagicMargin;
		// height is reset only by Init, so in FromHighestElement mode it keeps the largest value
		// seen since then. Example: elements 30 and 50 high with vertical margins of 4 and 4 give
		// 58.
		if (heightOfLayout == HeightOfLayout.CommonHeight)
		{
			height = widget.Height + bottomMagicMargin + topMagicMargin;
		}
		else if (heightOfLayout == HeightOfLayout.FromHighestElement)
		{
			for (int i = 0; i < transform.childCount; i++)
			{
				GameObject element = transform.GetChild(i).gameObject;
				Widget elementWidget = element.GetComponent<Widget>();
				if (elementWidget == null)
					continue;
				if (element.activeSelf == false)
					continue;

				if (elementWidget.Height + bottomMagicMargin + topMagicMargin >= height)
				{
					height = elementWidget.Height + bottomMagicMargin + topMagicMargin;
				}
			}
		}
		// Example: margins of 10, centre-pivot widths 40 and 60, and separationSize 20. The first
		// centre lands at 10+20=30 and the running total becomes 70. The second centre lands at
		// 70+30=100. The total width is 10+10+40+60+20=140.
		for (int i = 0; i < transform.childCount; i++)
        {
			GameObject element = transform.GetChild(i).gameObject;
            Widget elementWidget = element.GetComponent<Widget>();
            if (elementWidget == null)
                continue;
            if (element.activeSelf == false)
                continue;
			if ((element.gameObject).name == "Separator")
				continue;
            // The child revalidates first so that its Width and Height are current before they are
            // read.
            elementWidget.Revalidate();
            actualElementsCount++;

            width += elementWidget.Width;
            if (actualElementsCount > 1)
            {
                width += separationSize;
            }

            if (actualElementsCount == 1)
            {
                positions[i] = new Vector3(leftMagicMargin + elementWidget.Width * elementWidget.pivot.x, verticalOffset - elementWidget.Height * (1 - elementWidget.Pivot.y), elementWidget.transform.localPosition.z);
                currentTotalChildrenWidth += leftMagicMargin;
            }
            else
            {
                positions[i] = new Vector3(currentTotalChildrenWidth + elementWidget.Width * elementWidget.Pivot.x, verticalOffset - elementWidget.Height * (1 - elementWidget.Pivot.y), elementWidget.transform.localPosition.z);
            }
            currentTotalChildrenWidth += elementWidget.Width;
            currentTotalChildrenWidth += separationSize;
        }
        widget.Width = width;
        widget.Height = height;
		// With pivot (0.5,0.5), width 140, height 58 and bottom margin 4, the offset is (-70,
		// 58-4-29=25).
		Vector3 alignedPosition = new Vector3(0f, height - bottomMagicMargin, 0f) + new Vector3(-widget.Width * widget.Pivot.x, -widget.Height * widget.Pivot.y, 0f);
		// Iterates the children present before this pass; separators created below are appended
		// after them.
		int placedCount = 0;
		for (int i = 0; i < positions.Length; i++ )
        {
            var x = transform.GetChild(i).gameObject;
            Widget elementWidget = transform.GetChild(i).GetComponent<Widget>();
            if (elementWidget == null)
                continue;
            if (x.activeSelf == false)
                continue;
            if (x.name == "Separator")
                continue;
            placedCount++;
            positions[i] += alignedPosition;
            elementWidget.SetLocalPosition (positions[i] );
            elementWidget.RevalidateHierarchy();
            if (separatorImage)
            {
                // The separator is centred in the gap: half the element's width past its position,
                // plus the distance, plus half the separator's width.
                Vector3 separatorPosition = new Vector3(elementWidget.Width / 2f + positions[i].x
												 + distanceToSeparator + separatorImage.bounds.size.x / 2,
                                                positions[i].y,
                                                positions[i].z);
                // A separator follows every placed element except the last, and only while a full
                // set has not yet been recorded.
                if (actualElementsCount > 1 && placedCount < actualElementsCount && (actualElementsCount - 1) != lastSeparatorsCount)
                {
                    CreateSeparator(separatorPosition);
                }
                if (separators.Count == (actualElementsCount - 1))
                {
                    lastSeparatorsCount = separators.Count;
                }
            }
        }
		// The linked pack layout is refreshed after this row's size may have changed.
		if (packLayoutToRevalidate != null)
			packLayoutToRevalidate.Revalidate ();
	}

	private void CreateSeparator(Vector3 position)
	{
		// The name "Separator" is what Init and Revalidate use to recognise and skip this object.
		GameObject separator = new GameObject("Separator");
		AddElement(separator, false);
		// The separator is offset by -20 on z relative to the element row.
		position += new Vector3(0, 0, -20);
		separator.layer = LayerMask.NameToLayer("UI");
		separator.AddComponent<FixedWidget>();
		separator.AddComponent<SpriteQuadContent>();

		var quad = separator.GetComponent<SpriteQuadContent>();
		var widget = separator.GetComponent<FixedWidget>();

        quad.sprite = separatorImage;
		if (separator9sliced)
		{
			quad.geometryMode = QuadGeometryMode.Scale9;
		}
		widget.Width = separatorImage.bounds.size.x + separatorAdditionalWidth;
		// Height is the smaller of the row height and separatorHeight. Width is the sprite width
		// plus separatorAdditionalWidth.
		if (height > separatorHeight)
		{
			widget.Height = separatorHeight;
		}
		else
		{
			widget.Height = height;
		}
		widget.SetLocalPosition(position);
		widget.RevalidateHierarchy();
		separators.Add(separator);
	}
}
