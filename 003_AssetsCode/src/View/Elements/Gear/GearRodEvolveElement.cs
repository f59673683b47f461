/*
 * Shows one rod evolution level as a thumbnail with a progress bar of the resource amount against
 * the amount needed. Clicking the thumbnail raises this element's clicked event. The model is
 * plain data that the caller fills.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content.Item.Gear;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Gear
{
	public class GearRodEvolveElementModel
	{
		public RodLevelContentModel Level;
		public int ResourceAmount;
		public int ResourceMaxAmount;
	}

	public class GearRodEvolveElement : SetupableElement<GearRodEvolveElementModel>
	{
		[SerializeField] private Mainscreen.Gear.RodThumbnail rodThumbnail;
		[SerializeField] private ProgressBar progressBar;

		public OrderedDelegate<GearRodEvolveElement> clicked = new OrderedDelegate<GearRodEvolveElement>();

		private void Awake()
		{
			rodThumbnail.clicked += _ => clicked.Invoke(this);
		}

		protected override void OnModelChanged()
		{
			base.OnModelChanged();

			rodThumbnail.Setup(model.Level);
			progressBar.Setup(model.ResourceAmount, model.ResourceMaxAmount);
		}
	}
}
