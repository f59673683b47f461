/*
 * Whenever the virtual group's element list changes, snaps the assigned scroll straight back to
 * its MinPosition, clamped; the handler is added with order value 101.
 */
using Dallato.Scrolls;
using UnityEngine;

namespace Dallato.Scrolls
{
	public class AdvancedScrollVirtualElementReturnAfterChange : MonoBehaviour
	{
		[SerializeField] private AdvancedScroll scroll;
		[SerializeField] private VirtualElementGroup virtualGroup;

		private void Awake()
		{
			virtualGroup.OnElementListChanged.Add(101, g =>
				{
					scroll.MoveToPosition(scroll.MinPosition, true, true);
				});
		}
	}
}
