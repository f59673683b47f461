/*
 * Declares six thumbnail states for a quest feed entry, one per kind of thumbnail, plus a
 * serializable parameter type. The overrides give the StateSwitch base BASIC as its default and
 * use direct enum equality.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class QuestFeedThumbnailStateParameter : StateParameters<QuestFeedThumbnailStateSwitch.State>
	{}

	public class QuestFeedThumbnailStateSwitch : StateSwitch<QuestFeedThumbnailStateParameter,
		QuestFeedThumbnailStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			FISH_THUMBNAIL,
			DUELS,
			WEIGHT,
			POINTS,
			RARITY
		}

		protected override State DefaultState
		{
			get { return State.BASIC; }
		}

		protected override bool AreStatesEquals(State s1, State s2)
		{
			return s1 == s2;
		}
	}
}
