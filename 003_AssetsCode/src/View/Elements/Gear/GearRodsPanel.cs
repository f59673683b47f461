/*
 * Shows the per-fishery rod panels in a virtual scroll selection. Selection changes in the scroll
 * are forwarded through elementSelected. On the first model change, the scroll is built from the
 * model's element list. Each created element forwards its button events into this panel's shared
 * delegates and gets the shared shadow pool, and each recycled element is released. Every model
 * change finds the element for the current fishery, updates it from CurrentElementModel and
 * selects it.
 */
using System.Collections.Generic;
using UnityEngine;
using Dallato;
using Dallato.Scrolls;
using Assets.Code.Utils;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Gear
{
    public class GearRodsPanel : SetupableElement <GearRodsPanelModel>
	{
		[SerializeField]
		private GearRodsPanelElement panelElementPrefab;
		[SerializeField]
		private VirtualElementScrollSelection elementsSelection;
		[SerializeField]
		private Rod3DShadowPool shadowPool;

		public OrderedDelegate<GearRodsPanelElementModel> elementSelected = new OrderedDelegate<GearRodsPanelElementModel>();
		public OrderedDelegate drawButtonClicked = new OrderedDelegate();
		public OrderedDelegate evolveButtonClicked = new OrderedDelegate();
		public OrderedDelegate assignButtonClicked = new OrderedDelegate();
		public OrderedDelegate filterClicked = new OrderedDelegate();
		public OrderedDelegate<RodModel> rodClicked = new OrderedDelegate<RodModel>();
		public OrderedDelegate propertiesInfoClicked = new OrderedDelegate();

		List<GearRodsPanelElementModel> elementModels;

		void Awake()
		{
			elementsSelection.OnSelectionDataChanged.Add<GearRodsPanelElementModel>((e) =>
			{
				elementSelected.Invoke(e);
			});
		}

		protected override void OnModelChanged()
		{
			base.OnModelChanged();
			if(elementModels == null)
			{
				// The element list is taken only once. Later model changes reuse it and match
				// entries by Fishery rather than rebuilding the scroll.
				SetupElements(model.ElementModels);
			}
			GearRodsPanelElementModel elementModel = elementModels.Find((m) => m.Fishery == model.CurrentElementModel.Fishery);
			elementModel.Update(model.CurrentElementModel);
			elementsSelection.SetSelection(elementModel, false);
		}

		void SetupElements(List<GearRodsPanelElementModel> models)
		{
			elementModels = models;
			elementsSelection.Setup <GearRodsPanelElement, GearRodsPanelElementModel>(panelElementPrefab, models, (m, e) =>
			{
				// Handlers are attached per created instance, so subscribers to this panel's
				// delegates receive events from whichever element raised them.
				e.OnCreated.Add((_g, _e, _go) => {
					GearRodsPanelElement instance = _go.GetComponent<GearRodsPanelElement>();
					instance.drawButtonClicked += drawButtonClicked;
					instance.evolveButtonClicked += evolveButtonClicked;
					instance.assignButtonClicked += assignButtonClicked;
					instance.filterClicked += filterClicked;
					instance.rodClicked += rodClicked;
					instance.propertiesInfoClicked += propertiesInfoClicked;
					instance.SetShadowPool(shadowPool);
				});

				e.OnReleased.Add((_g, _e, _go) => {
					GearRodsPanelElement instance = _go.GetComponent<GearRodsPanelElement>();
					// Recycled instances are released here.
					instance.Release();
				});
			}, null, true);
		}
	}
}
