/*
 * Lists a fishery's available lures, highest Rarity first, and pairs each with the rod that the
 * player's backpack has equipped for it. Picking a lure invokes lureSelected with that lure and
 * returns to the previous state. Closing the window invokes lureSelected with null, so subscribers
 * must treat null as a cancel.
 */
using Dallato;
using System.Linq;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Windows.Gear;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	public class GearSelectFishState : AdvancedWindowState<GearSelectFishState, GearSelectFishWindow, GearSelectFishState.Model, GearSelectFishWindow.Model>
	{
	    public class Model
	    {
	        public FisheryModel Fishery;
	    }

	    public OrderedDelegate<LureModel> lureSelected = new OrderedDelegate<LureModel>();

	    protected override GearSelectFishWindow.Model ConvertStateModelToWindowModel(Model model)
	    {
	        return new GearSelectFishWindow.Model
	        {
	            SelectionModels = model.Fishery.AvailableLures.OrderByDescending(lure => lure.Rarity).Select(lure => new GearFishSelectionElementModel
	            {
                    lureModel = lure,
                    rodModel = Game.PlayerManager.Player.Backpack.GetEquippedRod(lure)
	            }).ToList()
	        };
	    }

	    protected override void CreateDispatcher()
	    {
	        base.CreateDispatcher();
	        Dispatcher.RegisterEvent<LureModel>(window.lureSelected, OnLureSelected);
	    }

	    private void OnLureSelected(LureModel lure)
	    {
	        lureSelected.Invoke(lure);
	        GoBackToPreviousState();
	    }

	    protected override void OnCloseButtonClicked()
	    {
	        base.OnCloseButtonClicked();

	        // Invoked after the base close handling has run.
	        lureSelected.Invoke(null);
	    }
	}
}
