namespace Dallato
{
	/// <summary>
	/// Where the listeners of an ordered delegate run.
	/// </summary>
	public enum OrderedDelegateThreadingMode
	{
		/// <summary>Listeners run on the thread that invokes.</summary>
		AnyThread = 0,
		/// <summary>An invocation from another thread is queued and runs on the main thread (see Root).</summary>
		OnlyMainThread = 1
	}
}
