/*
 * Immutable pairing of a rarity with an amount, both set once in the constructor.
 */
using Assets.Code.Enums;

namespace Assets.Code.Model
{
	public class RarityAmountModel
	{
		public int Amount { get; private set; }

		public RarityEnum Rarity { get; private set; }

		public RarityAmountModel(RarityEnum rarity, int amount)
		{
			Amount = amount;
			Rarity = rarity;
		}
	}
}
