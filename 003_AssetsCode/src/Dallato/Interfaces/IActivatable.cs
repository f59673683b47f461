namespace Dallato.Interfaces
{
	/// <summary>
	/// Marks a panel that a tab button activates (by activating its game object).
	/// </summary>
	public interface IActivatable
	{
	}
}
