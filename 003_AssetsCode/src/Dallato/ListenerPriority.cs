namespace Dallato
{
	/// <summary>
	/// Named priorities of ordered delegate listeners (lower runs first, the default is 100).
	/// </summary>
	public static class ListenerPriority
	{
		/// <summary>Right after the listeners of the default priority.</summary>
		public const int Second = BaseOrderedDelegate.DefaultPriority + 1;
	}
}
