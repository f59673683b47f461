namespace Assets.Code.View.Elements.Mainscreen.Events
{
	/// <summary>
	/// The tabs of an event window.
	/// </summary>
	public enum EventWindowTabType
	{
		Info,
		Ranks,
	}
}
