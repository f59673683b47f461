using Dallato;

namespace Assets.Code.Gui
{
	/// <summary>
	/// Lets buttons subscribe with +=, -= for plain, button-typed and ordered-delegate handlers.
	/// </summary>
	public class ButtonOrderedDelegate : OrderedDelegate<Button>
	{
		/// <summary>
		/// Mutates and returns the same instance, so "x += y" keeps x pointing at one shared
		/// delegate list. The clicked button is discarded.
		/// </summary>
		public static ButtonOrderedDelegate operator +(ButtonOrderedDelegate del, OrderedDelegate value)
		{
			del.Add(b => value.Invoke());
			return del;
		}

		public static ButtonOrderedDelegate operator -(ButtonOrderedDelegate del, OrderedDelegate value)
		{
			del.Remove(b => value.Invoke());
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
			// Wraps the other delegate's Invoke, so it runs with its handlers at call time.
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
