namespace Dallato
{
	/// <summary>
	/// An edge of an anchored widget's volume.
	/// </summary>
	public enum AnchorType
	{
		Left = 0,
		Right = 1,
		Bottom = 2,
		Top = 3,
		Back = 4,
		Front = 5
	}
}
