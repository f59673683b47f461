namespace Dallato
{
	/// <summary>
	/// A condition without arguments, checked before a conditional listener is called.
	/// </summary>
	public delegate bool Predicate();
}
