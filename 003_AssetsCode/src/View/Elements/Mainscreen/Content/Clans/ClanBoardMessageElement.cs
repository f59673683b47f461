using Assets.Code.Model.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Content.Clans
{
    /// <summary>
    /// One message on the clan board: its author and text; its delete button raises delete with
    /// the message.
    /// </summary>
    public class ClanBoardMessageElement : SetupableElement<ClanBoardMessageModel>
    {
        public OrderedDelegate<ClanBoardMessageModel> delete = new OrderedDelegate<ClanBoardMessageModel>();

        [SerializeField]
        private TextContent authorText;
        [SerializeField]
        private TextContent messageText;
        [SerializeField]
        private ButtonInjector deleteButton;

        private void Awake()
        {
            deleteButton.clicked += () => delete.Invoke(model);
        }

        protected override void OnModelChanged()
        {
            base.OnModelChanged();
            authorText.Text = model.Author.Name;
            messageText.Text = model.Message;
        }
    }
}
