namespace Assets.Code.View.Elements.Mainscreen.Duel
{
	/// <summary>
	/// The duel's countdown; it counts to the duel's end like the contest timer.
	/// </summary>
	public class DuelTimerElement : ContestTimerElement
	{
	}
}
