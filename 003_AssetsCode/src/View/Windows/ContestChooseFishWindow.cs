using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The contest's fish cards, one per slot, and the time left to choose. A tap on a card reports
	/// its lure and slot; once a fish is chosen its card plays the select animation, the others
	/// stop taking taps, and selectAnimationFinished reports the animation's end.
	/// </summary>
	public class ContestChooseFishWindow : Window, ISetupable<ContestChooseFishWindow.Model>
	{
		public class Model
		{
			public List<SingleElementModel> Elements;
			public float Timestamp;
		}

		public class SingleElementModel
		{
			public LureModel Lure;
			public bool InChampionship;
			public BasePerkModel Perk;
		}

		public event Action<LureModel, uint> lureSelected;
		public event Action selectAnimationFinished;

		[SerializeField]
		private ContestFishElement[] fishElements;
		[SerializeField]
		private TimerTextContent timer;

		private bool chosen;

		protected override void Awake()
		{
			base.Awake();
			foreach (var element in fishElements)
			{
				element.clicked += OnFishClicked;
				element.animationFinished += () => selectAnimationFinished?.Invoke();
			}
		}

		public void Setup(Model model)
		{
			timer.Timestamp = model.Timestamp;
			for (int i = 0; i < fishElements.Length; i++)
			{
				bool shown = i < model.Elements.Count;
				fishElements[i].gameObject.SetActive(shown);
				if (shown)
				{
					fishElements[i].Setup(model.Elements[i]);
				}
			}
		}

		public void Choose(LureModel lure)
		{
			if (chosen)
			{
				return;
			}
			chosen = true;
			foreach (var element in fishElements)
			{
				element.BlockClick();
				if (element.Model != null && element.Model.Lure == lure)
				{
					element.AnimateSelected();
				}
			}
		}

		private void OnFishClicked(ContestFishElement element)
		{
			if (!chosen)
			{
				lureSelected?.Invoke(element.Model.Lure, (uint)Array.IndexOf(fishElements, element));
			}
		}
	}
}
