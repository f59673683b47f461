/*
 * Sets a rarity-based look and an amount, with the same rarity-to-state mapping as
 * BoosterCardInsideElement but no rarity label.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class BoosterCardInsideElementCopy : MonoBehaviour
	{
		[SerializeField]
		private BoosterAmountOfCardsStateSwitch stateSwitch;

		[SerializeField]
		private RewardAmountTextContent valueText;

		public void Setup(RarityEnum rarity, int count)
		{
			stateSwitch.Switch(ConvertState(rarity));
			valueText.SetAmount(count);
		}

		/// <summary>
		/// Each listed rarity maps to the state of the same name. Anything else, for example a
		/// newly added rarity, gets BASIC.
		/// </summary>
		private BoosterAmountOfCardsStateSwitch.State ConvertState(RarityEnum rarity)
		{
			switch (rarity)
			{
			case RarityEnum.COMMON:
				return BoosterAmountOfCardsStateSwitch.State.COMMON;
			case RarityEnum.EPIC:
				return BoosterAmountOfCardsStateSwitch.State.EPIC;
			case RarityEnum.MYTHICAL:
				return BoosterAmountOfCardsStateSwitch.State.MYTHICAL;
			case RarityEnum.RARE:
				return BoosterAmountOfCardsStateSwitch.State.RARE;
			case RarityEnum.LEGENDARY:
				return BoosterAmountOfCardsStateSwitch.State.LEGENDARY;
			case RarityEnum.SPECIAL:
				return BoosterAmountOfCardsStateSwitch.State.SPECIAL;
			default:
				return BoosterAmountOfCardsStateSwitch.State.BASIC;
			}
		}
	}
}
