/*
 * Shows a duel result and lets the player post it to the clan wall with an optional message. The
 * edit box keeps committed text apart from typed text: focusing takes a snapshot, defocusing
 * restores it, and only submitting commits new text. Sending passes the message through the
 * censorship check and then hands it to the clan manager, with the window's close handler as the
 * callback.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Duels;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Code.View.Windows
{
    public class ShareDuelWindow : Window, ISetupable<DuelModel>
    {
        public OrderedDelegate<string> send = new OrderedDelegate<string>();

        [SerializeField] private ShareDuelResultInjector duelResultInjector;
        [SerializeField] private FullscreenBlendeElement inputBlende;
        [SerializeField] private ButtonInjector buttonShareWithClan;
        [SerializeField] private KeyboardInput editBox;

        /// <summary>
        /// True once the player has committed their own text; while it is false, posting sends an
        /// empty message.
        /// </summary>
        private bool inputHasBeenAltered;
        /// <summary>
        /// Text and altered flag captured at focus time; defocus restores both.
        /// </summary>
        private string originalInput = "";
        private bool originalInputAltered;

        #region Unity methods

        protected override void Awake()
        {
            base.Awake();
            
            editBox.onSubmit += OnInputSubmit;
            editBox.textChanged += OnInputTextChanged;
            editBox.onFocus += OnInputFocus;
            // The input argument is dropped because OnInputDefocus works on editBox directly.
            editBox.onDefocus += (ki) => OnInputDefocus();
            editBox.enableOpenOnTap();
            
            buttonShareWithClan.clicked += OnClickSendToWall;
            inputBlende.clicked += OnClickInputBlende;
        }

        #endregion

        public void Setup(DuelModel model)
        {
            duelResultInjector.Component.Setup(model);
        }

        private void OnClickSendToWall()
        {
            Debug.LogWarning("editBox.text = " + editBox.Text);

            // Unaltered text is never posted; an empty string goes through the censorship check
            // instead.
            string message = inputHasBeenAltered ? editBox.Text : "";

            Game.Instance.CensorshipManager.Accept(message, isAcceptable =>
            {
                if(isAcceptable)
                {
                    Game.Instance.ClanManager.SendDuelResultToWallMessage(message, OnCloseButtonClicked);
                }
                else
                {
                    // A rejected message shows a toast and leaves the window open.
                    Game.Instance.ToastManager.ShowToast("messageCensored", 3);
                }
            });
        }

        #region Window

        /// <summary>
        /// Exposes the base close handler as a public method, which is passed to the clan manager
        /// as the completion callback.
        /// </summary>
        public new void OnCloseButtonClicked()
        {
            base.OnCloseButtonClicked();
        }

        #endregion

        #region UI Event handlers

        private void OnInputFocus(KeyboardInput input)
        {
            originalInput = input.Text;
            originalInputAltered = inputHasBeenAltered;

            // If the text is still untouched, focusing clears it so typing starts from empty; once
            // altered, the text is kept on refocus.
            if(!inputHasBeenAltered)
            {
                input.Text = "";
            }

            if(inputBlende != null)
            {
                inputBlende.Show();
            }
        }

        private void OnInputDefocus()
        {
            // Defocusing without a submit discards the typing: text and flag return to their
            // values from focus time, which also undoes any altered mark set by textChanged.
            editBox.Text = originalInput;
            inputHasBeenAltered = originalInputAltered;

            if(inputBlende != null)
            {
                inputBlende.Hide();
            }
        }

        private void OnInputSubmit(KeyboardInput input)
        {
            inputHasBeenAltered = true;
            // Updates the snapshot so a later defocus restores the submitted text rather than the
            // text from before focus.
            originalInput = editBox.Text;
            originalInputAltered = true;

            if(inputBlende != null)
            {
                inputBlende.Hide();
            }
        }

        private void OnInputTextChanged()
        {
            inputHasBeenAltered = true;
        }

        private void OnClickInputBlende()
        {
            // Tapping the backdrop defocuses the box, and through onDefocus this discards any
            // unsubmitted typing.
            editBox.Defocus();
        }

        #endregion
    }
}
