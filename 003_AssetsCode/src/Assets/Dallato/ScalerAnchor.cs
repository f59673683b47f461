namespace Assets.Dallato
{
	/// <summary>
	/// The edge or corner toward which AutoAspectRatioScaler pushes an element.
	/// </summary>
	public enum ScalerAnchor
	{
		CENTER = 0,
		TOP_LEFT = 1,
		CENTER_TOP = 2,
		TOP_RIGHT = 3,
		CENTER_LEFT = 4,
		CENTER_RIGHT = 5,
		BOTTOM_LEFT = 6,
		CENTER_BOTTOM = 7,
		BOTTOM_RIGHT = 8
	}
}
