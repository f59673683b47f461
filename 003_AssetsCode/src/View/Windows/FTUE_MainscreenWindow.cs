/*
 * Main screen window for the first-time flow. Awake hooks up its widgets, and each click is raised
 * again as the window's own event, so listeners subscribe to the window instead of the widgets.
 * Setup methods feed it models: the offer pack button and the story quest element are shown only
 * when their model or quest is present. The lure goes to the card album button and to every
 * non-null fish condition. The offer pack model is kept so that its click event can pass it along.
 */
using System;
using System.Linq;
using Assets.Code.Components.StatusBar;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Animated;
using Assets.Code.View.Panels;
using Assets.Code.View.Tutorial;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class FTUE_MainscreenWindow : Window
    {
        public event Action         onCastButtonClicked;
        public event Action         onCardAlbumClicked;
        public event Action         howToPlayClicked;
        public event Action         championshipClicked;
        public event Action<OfferPackModel> offerPackClicked;

        [SerializeField]
        private ButtonInjector castButton;
        [SerializeField]
        private CardAlbumButtonInjector cardAlbumButton;
        [SerializeField]
        private GameObject howToPlayButton;
        [SerializeField]
        private StatusBarElementInjector statusBar;
        [SerializeField]
        private StoryQuestsElementInjector storyQuest;
        [SerializeField]
        private ButtonInjector offerPackButton;
        [SerializeField]
        private FTUE_FishCondition[] fishConditions;

        /// <summary>
        /// Last model given to SetupOfferPack; it may be null, and then the button is hidden.
        /// </summary>
        OfferPackModel          offerPack;

        public StatusBar StatusBar
        {
            get { return statusBar; }
        }

        protected override void Awake()
        {
            base.Awake();
            castButton.clicked +=       OnCastButtonClicked;
            cardAlbumButton.Component.clicked += OnCardAlbumButtonClicked;
            storyQuest.Component.championshipClicked += OnChampionshipButtonClicked;
            // The how-to-play button is a plain GameObject, so it is wired through its gesture tap
            // handlers, which expect a handler that returns a bool.
            howToPlayButton.GetGestureHandlers().tap.Add(OnHowToPlayButtonClicked);
            offerPackButton.clicked     +=  OnOfferPackClicked;
        }

        public void SetupOfferPack(OfferPackModel model)
        {
            offerPack = model;
            offerPackButton.gameObject.SetActive(model != null);
        }

        void OnOfferPackClicked()
        {
            // Each handler checks for null, so a click with no subscribers does nothing.
            if(offerPackClicked != null)
            {
                offerPackClicked(offerPack);
            }
        }

        private void OnCastButtonClicked()
        {
            if (onCastButtonClicked != null)
                onCastButtonClicked();
        }

        private void OnCardAlbumButtonClicked()
        {
            if (onCardAlbumClicked != null)
                onCardAlbumClicked();
        }

        private bool OnHowToPlayButtonClicked(TapInfo ti)
        {
            if (howToPlayClicked != null)
                howToPlayClicked();
            return true;
        }

        public void SetupLure(LureModel lureModel)
        {
            cardAlbumButton.Component.Setup(lureModel);

            // Null entries in the serialized array are skipped, so empty inspector slots do not
            // throw.
            fishConditions
                .Where(f => f != null)
                .ForEach(f => f.SetupLure(lureModel));
        }
        
        public void SetupStoryQuest(FisheryModel model)
        {
            // The model itself is dereferenced and must not be null; only its current quest may
            // be.
            if (model.CurrentStoryQuest == null)
            {
                storyQuest.gameObject.SetActive(false);
            }
            else
            {
                storyQuest.gameObject.SetActive(true);
                storyQuest.Component.Setup(model);
            }
        }

        private void OnChampionshipButtonClicked()
        {
            if (championshipClicked != null)
                championshipClicked();
        }
    }
}
