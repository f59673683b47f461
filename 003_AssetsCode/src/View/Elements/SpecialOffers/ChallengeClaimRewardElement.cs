/*
 * Forwards the injected button's clicks, subscribed on Start, to clicked, which defaults to an
 * empty action. OnClick can also be called directly.
 */
using Assets.Code.Gui;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements.SpecialOffers
{
	public class ChallengeClaimRewardElement : MonoBehaviour
	{
		public Action										clicked = () => { };

		[SerializeField]
		private ButtonInjector								button;

		private void Start()
		{
			button.clicked									+= OnClick;
		}

		public void OnClick()
		{
			clicked();
		}
	}
}
