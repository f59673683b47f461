namespace Dallato
{
	/// <summary>
	/// A side of a VirtualPadding.
	/// </summary>
	public enum Padding
	{
		TOP = 0,
		BOTTOM = 1,
		LEFT = 2,
		RIGHT = 3
	}
}
