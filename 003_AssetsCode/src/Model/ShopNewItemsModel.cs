/*
 * Holds the count of new shop items and reports it as the amount notification. Setting the count
 * goes through UpdateValue.
 */
using Assets.Code.Utils;

namespace Assets.Code.Model
{
	public class ShopNewItemsModel : BaseUpdatableModel, AmountNotification
	{
		private int newItemsCount;

		public int NewItemsCount
		{
			get
			{
				return newItemsCount;
			}
			set
			{
				UpdateValue(ref newItemsCount, value);
			}
		}

		public int GetAmountNotification()
		{
			return NewItemsCount;
		}
	}
}
