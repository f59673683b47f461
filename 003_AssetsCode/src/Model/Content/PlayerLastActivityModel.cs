/*
 * Takes a snapshot of a player's last activity state and how many seconds ago it happened. It
 * records Timer.TimeFromStart at creation as the reference point for SecondsAgo.
 */
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content
{

	public class PlayerLastActivityModel 
	{
		public string State { get; private set; }
		public int SecondsAgo { get; private set; }
		public float ReferenceTime { get; private set; } 

		public PlayerLastActivityModel(PlayerLastActivityInfo info)
        {
			State = info.state;
			SecondsAgo = (int)info.secondsAgo;
			ReferenceTime = Timer.TimeFromStart;
		}
	}
}
