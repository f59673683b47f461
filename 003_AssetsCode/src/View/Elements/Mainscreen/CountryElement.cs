/*
 * Draws one selectable country entry: its translated name, a chosen state, and a click that
 * reports the entry's country through clicked.
 */
using UnityEngine;
using Dallato;
using Assets.Code.Model.Content;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class CountryElement : SetupableElement<CountryContentModel>
    {
        [SerializeField]
        LockitTextContent nameText;
		[SerializeField]
		Assets.Code.Gui.Button button;
		[SerializeField]
		ToggleStateSwitch choosenStateSwitch;

		CountryContentModel selected;

        public OrderedDelegate<CountryContentModel> clicked = new OrderedDelegate<CountryContentModel>();

		void Awake()
		{
			if (button != null) button.clicked.Add(b => clicked.Invoke(model));
		}

		public void SetupSelected(CountryContentModel country)
		{
			selected = country;
			UpdateSelected();
		}

		override protected void OnModelChanged()
        {
            if (nameText != null) nameText.Setup(model.TranslationId);
			// Both this method and SetupSelected recompute the chosen state, so the model and the
			// selection may be set in either order.
			UpdateSelected();
		}

		void UpdateSelected()
		{
			// Compares with ==, and is false while either side is null.
			var isSelected = Model != null && selected != null && Model == selected;
			if (choosenStateSwitch != null) choosenStateSwitch.Switch(isSelected);
		}
    }
}
