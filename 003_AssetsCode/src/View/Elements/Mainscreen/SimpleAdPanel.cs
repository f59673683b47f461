/*
 * Shows an ad reward text and raises clicked when the panel is activated, either through its
 * button or, when no button is assigned, through taps on its own GameObject.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model;
using Assets.Code.Utils;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;
using Button = Assets.Code.Gui.Button;

namespace Assets.Code.View.Elements.Mainscreen {
	public class SimpleAdPanel : MonoBehaviour {

		[SerializeField]
		private TextContent rewardText = null;

		[SerializeField]
		protected Button button = null;

		public OrderedDelegate clicked = new OrderedDelegate();

		private void Awake() {
			if (button == null) {
				Util.GetGestureHandlers(gameObject).tap.Add(OnTap);
			} else {
				button.clicked += OnButtonClicked;
			}
		}

		public void Setup(int value) {
			// The displayed text comes from Lockit.Values.GetAddText for the given reward value.
			rewardText.Text = Lockit.Values.GetAddText(value);
		}

		/// <summary>
		/// Always reports the tap as handled, even when clicked has no listeners.
		/// </summary>
		private bool OnTap(TapInfo ti) {
			clicked.Invoke();
			return true;
		}

		private void OnButtonClicked(Button b) {
			clicked.Invoke();
		}

	}

}
