/*
 * Asks the player through an ok/cancel popup whether to go to the shop for hard currency.
 * Confirming tells ShopManager to go to in-app purchase, and cancelling reports that the resource
 * check failed.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Player;
using Assets.Code.Model.Shop;
using Assets.Code.View.Windows;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class BuyHardCurrencyState : OkCancelPopupState
	{
		protected override void OnStartState()
		{
			base.OnStartState();
			Setup("goToShopTitle", "goToShopDescription");
		}

		protected override void OnPopupClosed(bool shouldBuyHardCurrency)
		{
			// The base close handling runs before either shop signal is sent.
			base.OnPopupClosed(shouldBuyHardCurrency);

			if (shouldBuyHardCurrency)
			{
				Game.ShopManager.SignalCheckResourcesGoToInAppPurchase();
			}
			else
			{
				Game.ShopManager.SignalCheckResourcesFailed();
			}
		}
	}
}
