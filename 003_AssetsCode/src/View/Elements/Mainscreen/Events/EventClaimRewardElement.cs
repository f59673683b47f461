using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events
{
	/// <summary>
	/// One event reward waiting to be claimed: the event's icon and a button; clicked reports the
	/// reward once per setup, so a reward is never claimed twice.
	/// </summary>
	public abstract class EventClaimRewardElement<T> : SetupableElement<T>
	{
		public OrderedDelegate<T> clicked = new OrderedDelegate<T>();

		[SerializeField]
		private Button button;
		[SerializeField]
		private AssetBundleSpriteQuadContent icon;

		private bool claimed;

		protected abstract AssetBundleEntryModel Icon { get; }

		protected virtual void Awake()
		{
			button.clicked += b =>
			{
				if (claimed)
				{
					return;
				}
				claimed = true;
				clicked.Invoke(model);
			};
		}

		protected override void OnModelChanged()
		{
			claimed = false;
			icon.AssetBundleEntryModel = Icon;
		}
	}
}
