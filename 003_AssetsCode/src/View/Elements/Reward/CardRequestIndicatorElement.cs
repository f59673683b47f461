/*
 * Shows a request count and forwards its button's clicks through clicked. The visibility switch
 * hides the indicator when the count is zero or negative, while the text is still updated.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements.Reward
{
	public class CardRequestIndicatorElement : MonoBehaviour
	{
		public event Action									clicked;

		[SerializeField]
		private TextContent									value;
		[SerializeField]
		private Assets.Code.Gui.Button						button;
		[SerializeField]
		private ElementVisibilityStateSwitch				visibilityStateSwitch;

		private void Awake()
		{
			button.clicked									+= OnButtonClicked;
		}

		public void Setup(int count)
		{
			value.Text										= count.ToString();
			// For example, 0 hides the indicator and 3 shows it with "3".
			visibilityStateSwitch.Visible					= count > 0;
		}

		private void OnButtonClicked(Button button)
		{
			DelegateHelper.Invoke(clicked);
		}
	}
}
