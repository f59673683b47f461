using Assets.Code.View.Elements.Mainscreen.Duel;

namespace Assets.Code.View.Elements
{
	/// <summary>
	/// The contest result window's league change; it plays the same as the duel summary's.
	/// </summary>
	public class ContestWinLooseRankAnimation : DuelWinLooseRankAnimation
	{
	}
}
