/*
 * Shows a badge whose number is the total held by an AmountNotificationCounter. The add, set,
 * clear and remove calls all change that counter, and OnModelUpdated turns its total into the
 * badge display. The counter is created on first access through Model, so these calls work even
 * before anything else has called Setup.
 */
using Assets.Code.Utils;
using Dallato;
using UnityEngine;
using Values = Assets.Code.Utils.Lockit.Values;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class NotificationElement : UpdatableElement<AmountNotificationCounter>
	{
		[SerializeField] private int maxValue = int.MaxValue;
		[SerializeField] private TextContent notificationText;
		[SerializeField] private GameObject graphicRoot;

		public int MaxValue 
		{
			get { return maxValue; }
			set { maxValue = value; }
		}

		public void AddNotifications(params AmountNotification[] amounts)
		{
			Model.Add(amounts);
		}

		public void SetNotifications(params AmountNotification[] amounts)
		{
			// Clearing first turns an add into a replace.
			Model.Clear();
			AddNotifications(amounts);
		}

		public void ClearNotifications()
		{
			Model.Clear();
		}

		public void RemoveNotifications(params AmountNotification[] amounts)
		{
			Model.Remove(amounts);
		}

		protected override void OnModelUpdated()
		{
			SetAmount(Model.GetAmount());
		}

		protected void SetAmount(int amount)
		{
			// The whole graphic hides when the total is zero or less. Above maxValue a capped text
			// is shown instead: with maxValue 99 and an amount of 150, the text comes from
			// GetBiggerAmountText(99).
			graphicRoot.SetActive(amount > 0);
			notificationText.Text = amount > maxValue ? Values.GetBiggerAmountText(maxValue) : amount.ToString();
		}

		private AmountNotificationCounter Model
		{
			get
			{
				// Lazily creates an empty counter through Setup, so model is never null after this
				// getter runs.
				if (model == null)
					Setup(new AmountNotificationCounter());
				return model;
			}
		}
	}
}
