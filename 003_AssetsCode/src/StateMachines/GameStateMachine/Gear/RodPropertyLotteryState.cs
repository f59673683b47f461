/*
 * Window state for redrawing a rod's property values. Clicking a slot's draw button disables that
 * slot and the window's touch input, then asks the gear manager to redraw at the slot's price.
 * Both are re-enabled once the new value finishes animating, or when either of the two other
 * callbacks runs.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	public class RodPropertyLotteryState : WindowState<RodPropertyLotteryState, RodPropertyLotteryWindow, RodModel>
	{
		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();

		    Dispatcher.RegisterEvent<GearWindowPropertyLotterySlotElement>(window.valueDrawClicked, OnValueDrawClicked );
		}

	    private void OnValueDrawClicked(GearWindowPropertyLotterySlotElement elem)
	    {
            SetStatus(false, elem);

	        // The old value is captured before the redraw so the animation can start from it.
	        var prevValue = elem.Model.RawValue;
            Game.GearManager.RedrawRodProperty(stateModel, elem.Model, elem.Model.RedrawPrice, 
                redrawnValue => elem.AnimateNewValue(prevValue, redrawnValue, () => SetStatus(true, elem)),   
                () => SetStatus(true, elem), () => SetStatus(true, elem));
	    }

	    private void SetStatus(bool isEnabled, GearWindowPropertyLotterySlotElement elem)
	    {
	        elem.SetStatus(isEnabled);
	        window.SetTouchEnabled(isEnabled);
	    }
	}
}
