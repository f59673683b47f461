namespace Dallato
{
	/// <summary>
	/// What an ordered delegate keeps after it was invoked.
	/// </summary>
	public enum OrderedDelegateMode
	{
		/// <summary>Listeners stay subscribed; nothing is remembered.</summary>
		Normal = 0,
		/// <summary>Listeners are called once: each invocation unsubscribes the listeners it called.</summary>
		Clear = 1,
		/// <summary>The last invocation (with its arguments) is remembered: a listener added later is called at once.</summary>
		SavedState = 2,
		/// <summary>SavedState and Clear together: every listener is called exactly once, early or late.</summary>
		SavedStateAndClear = 3
	}
}
