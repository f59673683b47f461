/*
 * Long-press data carrying only the handler and screen position.
 */
using UnityEngine;

namespace Dallato.Input.Events
{
	public class LongPressInfo : GestureInfo<LongPressInfo>
	{
	}
}
