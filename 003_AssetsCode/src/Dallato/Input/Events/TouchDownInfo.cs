/*
 * Touch-down data carrying the handler, screen position and pointer id.
 */
using UnityEngine;

namespace Dallato.Input.Events
{
	public class TouchDownInfo : PointerGestureInfo<TouchDownInfo>
	{
	}
}
