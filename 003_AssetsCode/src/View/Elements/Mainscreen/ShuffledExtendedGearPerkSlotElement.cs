/*
 * Shows a shuffled perk inside an extended gear perk slot, kept in the blocked state. Setup stores
 * the model so listeners can read it, and taps on the GameObject raise clicked with this element.
 */
using System;
using UnityEngine;
using Assets.Code.Model.Equipement;
using Assets.Code.Gui.TemplatedInjectors;
using Dallato;
using Dallato.Input.Events;


namespace Assets.Code.View.Elements.Mainscreen {
	public class ShuffledExtendedGearPerkSlotElement : MonoBehaviour, ISetupable<ShuffledPerkModel> {

		[SerializeField]
		private ExtendedGearPerkSlotElementInjector sloElement = null;

		public ShuffledPerkModel Model {
			get;
			private set;
		}

		public event Action<ShuffledExtendedGearPerkSlotElement> clicked;

		private void Awake() {
			Util.GetGestureHandlers(gameObject).tap.Add(OnClicked);
		}

		/// <summary>
		/// Drops all subscribers so the destroyed element keeps no references to its listeners.
		/// </summary>
		private void OnDestroy() {
			clicked = null;
        }

		public void Setup(ShuffledPerkModel model)
		{
			sloElement.Component.Setup(model);
			sloElement.Component.SetBlocked(true);
			this.Model = model;
        }

		/// <summary>
		/// Returns whether a listener received the tap.
		/// </summary>
		private bool OnClicked(TapInfo ti) {
			if (clicked != null) {
				clicked(this);
				return true;
			} else {
				return false;
            }
		}

	}

}
