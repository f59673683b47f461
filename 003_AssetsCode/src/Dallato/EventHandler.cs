namespace Dallato
{
	/// <summary>
	/// An ordered list of handlers of an event of type T (a gesture, a touch, a drag). Handlers are
	/// asked in order until one returns true (uses the event); Invoke tells whether one did.
	/// </summary>
	public class EventHandler<T> : BaseTemplatedOrderedDelegate<EventHandler<T>, EventHandler<T>.EventHandlerDelegate>
	{
		public delegate bool EventHandlerDelegate(T info);

		public bool Invoke(T info)
		{
			return DoInvoke(d => ((EventHandlerDelegate)d)(info));
		}
	}
}
