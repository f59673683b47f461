namespace Dallato.Options
{
	/// <summary>
	/// Where an option takes its value from: its parent (the main options) or its own value.
	/// </summary>
	public enum OptionSource
	{
		Inherited = 0,
		Value = 1
	}
}
