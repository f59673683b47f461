/*
 * Lets a button's click listeners be added and removed with + and - whether they take the Button,
 * take nothing, or are another ordered delegate over Button. Listeners that take nothing are
 * wrapped in a handler that ignores the button, and the wrapper is recorded so that - can find it
 * again. Every operator changes the given instance and returns it.
 */
using Dallato;

namespace Assets.Code.Gui
{
	public class ButtonOrderedDelegate : OrderedDelegate<Button>
	{
		// The handler made for each added plain delegate, so -= can remove that same handler.
		private readonly System.Collections.Generic.Dictionary<OrderedDelegate, System.Action<Button>> wrappers =
			new System.Collections.Generic.Dictionary<OrderedDelegate, System.Action<Button>>();

		public static ButtonOrderedDelegate operator +(ButtonOrderedDelegate del, OrderedDelegate value)
		{
			System.Action<Button> wrapper = b => value.Invoke();
			// Adding the same value again replaces the stored wrapper, so a later - removes only
			// the newest wrapper.
			del.wrappers[value] = wrapper;
			del.Add(wrapper);
			return del;
		}

		public static ButtonOrderedDelegate operator -(ButtonOrderedDelegate del, OrderedDelegate value)
		{
			System.Action<Button> wrapper;
			// A value that was never added is ignored.
			if (del.wrappers.TryGetValue(value, out wrapper))
			{
				del.wrappers.Remove(value);
				del.Remove(wrapper);
			}
			return del;
		}

		public static ButtonOrderedDelegate operator +(ButtonOrderedDelegate del, System.Action<Button> value)
		{
			del.Add(value);
			return del;
		}

		public static ButtonOrderedDelegate operator -(ButtonOrderedDelegate del, System.Action<Button> value)
		{
			del.Remove(value);
			return del;
		}

		public static ButtonOrderedDelegate operator +(ButtonOrderedDelegate del, OrderedDelegate<Button> value)
		{
			// No wrapper is stored here; - builds a new Action over value.Invoke, which equals
			// this one by method and target.
			del.Add(new System.Action<Button>(value.Invoke));
			return del;
		}

		public static ButtonOrderedDelegate operator -(ButtonOrderedDelegate del, OrderedDelegate<Button> value)
		{
			del.Remove(new System.Action<Button>(value.Invoke));
			return del;
		}
	}
}
