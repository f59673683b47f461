using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
	public class PlayersActivityStateSwitch : StateSwitch<PlayersActivityStateParameter, PlayersActivityStateSwitch.State>
	{
		public enum State
		{
			/// <summary>
			///     UI shows user last available activity based on his settings.
			/// </summary>
			BASIC,

			/// <summary>
			///     User currently online.
			/// </summary>
			ONLINE,

			/// <summary>
			///     User has been active since last several hours.
			/// </summary>
			LAST_HOURS,

			/// <summary>
			///     User has been active since last several days.
			/// </summary>
			LAST_DAYS,

			/// <summary>
			///     User is offline and user doesn't allow to show his last activity.
			/// </summary>
			NO_LAST_ACTIVITIES
		}

		/// <summary>
		/// Starts in BASIC, which shows the last activity the user's settings allow rather than a
		/// fixed online or offline look.
		/// </summary>
		protected override State DefaultState
		{
			get { return State.BASIC; }
		}

		/// <summary>
		/// Plain value comparison; every member counts as its own state.
		/// </summary>
		protected override bool AreStatesEquals(State s1, State s2)
		{
			return s1 == s2;
		}
	}
}
