namespace Assets.Code.View.AdvancedInjectors
{
	/// <summary>
	/// Marks injectors that re-raise a button's actions as their own events.
	/// </summary>
	public interface ButtonActionEvent
	{
	}
}
