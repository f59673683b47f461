/*
 * Popup for upgrading an extended gear item to premium. While resumed, it asks the gear manager to
 * upgrade the model's id on buy.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class FishingLicensePopupState : WindowState<FishingLicensePopupState, FishingLicensePopup, ExtendedGearModel>
	{
		public OrderedDelegate buyed = new OrderedDelegate();

		protected override void OnResumeState()
		{
			base.OnResumeState();
			window.buy += OnBuyButtonClicked;
			window.ForcePremium(true);
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
			window.buy -= OnBuyButtonClicked;
		}

		private void OnBuyButtonClicked()
		{
			Game.ExtendedGearManager.UpgradeExtendedGearToPremium(stateModel.Id,OnBuySuccess);
		}

		private void OnBuySuccess()
		{
			// The state is left before buyed fires, so subscribers run after the popup has closed.
			GoBackToPreviousState();
			buyed.Invoke();
		}
	}
}
