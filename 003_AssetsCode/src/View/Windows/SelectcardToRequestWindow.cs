/*
 * Lists the player's lures under one spacer per group key, reports a picked lure through
 * lureSelected, and shows a request-capacity label while a card is activated. Setup adds every
 * spacer and card to the virtual group and rebuilds it once. Each card's events are hooked only
 * when its game object is created. currentLure records which card the label belongs to.
 */
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class SelectcardToRequestWindow : Gui.Window, ISetupable<SelectcardToRequestWindow.Model>
    {
        public class Model
        {
            /// <summary>
            /// Each key heads a group and its list supplies the cards shown under it.
            /// </summary>
            public Dictionary<Assets.Code.Model.Content.FisheryContentModel, List<LureModel>> allLures;
            public Assets.Code.Model.Content.Duels.LeagueContentModel league;
        }

        public Action<LureModel> lureSelected;

        [SerializeField] private VirtualElementGroup virtualGroup;
        [SerializeField] private LureCardSimplifiedElement lurePrefab;
        [SerializeField] private FisherySpacerElement spacerPrefab;
        [SerializeField] private TextContent requestCapacityText;

        private Model model;
        private LureModel currentLure;

        protected override void Awake()
        {
            base.Awake();
            requestCapacityText.gameObject.SetActive(false);
        }

        public void Setup(Model model)
        {
            this.model = model;

            // Additions set the visual order: two keys give spacer, lures, spacer, lures.
            model.allLures.ForEach(f => 
            {
                virtualGroup.AddWithSetupable(spacerPrefab, f.Key);
                virtualGroup.AddWithSetupable(lurePrefab, f.Value, (m, e) => {
                    e.OnCreated.Add((_g, _e, _go) => {
                        _go.GetComponent<LureCardSimplifiedElement>().selected += OnLureSelected;
                        _go.GetComponent<LureCardSimplifiedElement>().activateChanged += OnActivateChanged;
                    });
                });
            });

            virtualGroup.NotifyElementListChanged();
        }

        private void OnLureSelected(LureModel lureModel)
        {
            if (lureSelected != null)
            {
                lureSelected(lureModel);
            }
        }

        private void OnActivateChanged(LureModel lureModel, bool activated)
        {
            if (activated)
            {
                currentLure = lureModel;
                requestCapacityText.gameObject.SetActive(true);
                // The "{0}" placeholder gets the league's request amount for the activated lure's
                // rarity.
                requestCapacityText.Text = Lockit.GetLockit("clanRequestCapacity")
                                                 .Replace("{0}", model.league.GetRequestLimit(lureModel.Rarity).RequestAmount.ToString());
            }
            else
            {
                // Only the card that showed the label can hide it, so deactivating an older card
                // leaves a newer card's text in place.
                if (lureModel == currentLure)
                {
                    currentLure = null;
                    requestCapacityText.gameObject.SetActive(false);
                }
            }
        }
    }
}
