/*
 * Tooltip that opens when its button is clicked; base.Awake runs before the button handler is
 * attached.
 */
using Assets.Code.Gui;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Duel
{
	public class DuelFishInvolvedInChamp : TooltipElement
	{
		[SerializeField]
		private Button button;

		protected override void Awake()
		{
			base.Awake();
			button.clicked += OnButtonClicked;
		}

		private void OnButtonClicked(Button obj)
		{
			Show();
		}
	}
}
