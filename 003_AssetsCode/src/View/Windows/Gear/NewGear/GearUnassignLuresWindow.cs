/*
 * Window that lists a rod's forced-assigned lures and raises confirmClicked when its confirm
 * button is pressed.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Dallato;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Windows.Gear.NewGear
{
	public class GearUnassignLuresWindow : Window, ISetupable<RodModel>
	{

		public OrderedDelegate confirmClicked = new OrderedDelegate ();

		[SerializeField] private ButtonInjector confirmButton;
		[SerializeField] private AssignedLuresElement assignedLures;

		protected override void Awake () {
			base.Awake();
			confirmButton.clicked += confirmClicked;
		}

		/// <summary>
		/// Available assigned lures are filtered down to those with IsForcedAssigned set.
		/// </summary>
		public void Setup(RodModel model) => assignedLures.Setup(model.AvailableAssignedLures.Where (lure => lure.IsForcedAssigned));
	}
}
