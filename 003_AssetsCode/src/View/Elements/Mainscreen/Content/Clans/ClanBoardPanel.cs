using Assets.Code.Gui;
using Assets.Code.Model.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Content.Clans
{
    /// <summary>
    /// The clan board tab: the board's messages, newest first, redrawn whenever the board changes.
    /// The write button opens the text input; submitting non-blank text raises claimWrite with a new
    /// message by the player, and the input is cleared once the window reports it written.
    /// </summary>
    public class ClanBoardPanel : UpdatableElement<ClanBoardModel>
    {
        public OrderedDelegate writeOnBoard = new OrderedDelegate();
        public OrderedDelegate<ClanBoardMessageModel> claimWrite = new OrderedDelegate<ClanBoardMessageModel>();
        public OrderedDelegate<ClanBoardMessageModel> delete = new OrderedDelegate<ClanBoardMessageModel>();

        [SerializeField]
        private VirtualElementGroup messagesGroup;
        [SerializeField]
        private ClanBoardMessageElement messagePrefab;
        [SerializeField]
        private ButtonInjector writeButton;
        [SerializeField]
        private KeyboardInput messageInput;

        private void Awake()
        {
            writeButton.clicked += OnWriteClicked;
            messageInput.onSubmit += OnInputSubmit;
        }

        protected override void OnModelUpdated()
        {
            base.OnModelUpdated();
            messagesGroup.elements.Clear();
            messagesGroup.AddWithSetupable(messagePrefab, model.Messages, (m, e) =>
                e.OnCreated.Add((_g, _e, _go) => _go.GetComponent<ClanBoardMessageElement>().delete += delete));
            messagesGroup.NotifyElementListChanged();
        }

        /// <summary>
        /// Called each time the board tab is shown: the input starts closed and empty.
        /// </summary>
        public void OnEnter()
        {
            CloseInput();
        }

        public void WriteBoardMessage(ClanBoardMessageModel message)
        {
            CloseInput();
        }

        private void CloseInput()
        {
            messageInput.Text = "";
            messageInput.gameObject.SetActive(false);
        }

        private void OnWriteClicked()
        {
            writeOnBoard.Invoke();
            messageInput.gameObject.SetActive(true);
            messageInput.Open();
        }

        private void OnInputSubmit(KeyboardInput input)
        {
            var text = input.Text.Trim();
            if (text == "")
            {
                return;
            }
            claimWrite.Invoke(new ClanBoardMessageModel(Game.Instance.PlayerManager.Player.Profile) { Message = text });
        }
    }
}
