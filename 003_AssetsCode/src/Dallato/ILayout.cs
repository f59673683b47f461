namespace Dallato
{
	using UnityEngine;

	/// <summary>
	/// A component that places the child widgets of its object.
	/// </summary>
	public interface ILayout
	{
		void AddElement(GameObject gameObject);

		void Revalidate();
	}
}
