namespace Dallato
{
	/// <summary>
	/// How much an ordered delegate logs about its listeners.
	/// </summary>
	public enum OrderedDelegateDebugMode
	{
		None = 0,
		/// <summary>Logs adding, removing and every call, prefixed with the delegate's name.</summary>
		Full = 1
	}
}
