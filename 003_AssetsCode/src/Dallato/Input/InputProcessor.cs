/*
 * Default processor: all three touch handlers return false and the hooks do nothing, so subclasses
 * override only the events they use.
 */
using UnityEngine;

namespace Dallato.Input
{
	/// <summary>
	/// Use this class to process input from device.
	/// </summary>
	public class InputProcessor : MonoBehaviour
	{
		public virtual void BeforeProcessing()
		{
		}

		public virtual void AfterProcessing()
		{
		}

		public virtual bool TouchDown(int screenX, int screenY, int pointer)
		{
			return false;
		}

		public virtual bool TouchUp(int screenX, int screenY, int pointer)
		{
			return false;
		}

		public virtual bool TouchDragged(int screenX, int screenY, int pointer)
		{
			return false;
		}
	}
}
