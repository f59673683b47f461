namespace Dallato
{
	using System.Collections.Generic;
	using UnityEngine;

	/// <summary>
	/// Places the elements of the VirtualElementGroup on its object: sets each element's Position
	/// (local position of its pivot) from its Size.
	/// </summary>
	public abstract class VirtualElementLayout : MonoBehaviour
	{
		public abstract void Place(VirtualElementGroup group, Widget widget, List<VirtualElement> elements);
	}
}
