/*
 * Lists fish selection entries in a virtualized group and turns a click on any entry into a
 * lureSelected call carrying that entry's lure model. Each Setup rebuilds the list from the given
 * models, and the window keeps no selection of its own.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Gear;
using Dallato;
using UnityEngine;
using UnityEngine.Serialization;

namespace Assets.Code.View.Windows.Gear
{
    public class GearSelectFishWindow : Window, ISetupable<GearSelectFishWindow.Model>
    {
        public class Model
        {
            public List<GearFishSelectionElementModel> SelectionModels;
        }

        [SerializeField]
        private VirtualElementGroup virtualGroup; 
        
        [SerializeField]
        private GearFishSelectionElement elementPrefab;

        public OrderedDelegate<LureModel> lureSelected = new OrderedDelegate<LureModel>(); 
        
        public void Setup(Model model)
        {
            // Cleared first so a repeated Setup replaces the old entries instead of appending to
            // them.
            virtualGroup.Clear();
            virtualGroup.AddWithSetupable(elementPrefab, model.SelectionModels, (m, e) =>
            {
                e.OnCreated.Add((_g, _e, _go) =>
                {
                    var component = _go.GetComponent<GearFishSelectionElement>();
                    component.clicked += OnElementClicked;
                });
            });
            virtualGroup.NotifyElementListChanged();
        }

        private void OnElementClicked(GearFishSelectionElement element)
        {
            lureSelected.Invoke(element.Model.lureModel);
        }

    }
}
