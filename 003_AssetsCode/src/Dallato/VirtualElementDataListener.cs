namespace Dallato
{
	using UnityEngine;

	/// <summary>
	/// Data of a virtual element that wants to know when an instance shows it and when the
	/// instance is given back.
	/// </summary>
	public interface VirtualElementDataListener
	{
		void OnSetup(VirtualElementGroup virtualGroup, VirtualElement element, GameObject gameObject);

		void OnReleased(VirtualElementGroup virtualGroup, VirtualElement element, GameObject gameObject);
	}
}
