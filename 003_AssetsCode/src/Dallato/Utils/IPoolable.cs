namespace Dallato.Utils
{
	/// <summary>
	/// An object that Pools resets when it is given back.
	/// </summary>
	public interface IPoolable
	{
		void Reset();
	}
}
