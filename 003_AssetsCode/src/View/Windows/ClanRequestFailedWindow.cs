/*
 * Reports a failed clan request by showing the clan name with the error text. Awake hooks the OK
 * button to the inherited close handler.
 */
namespace Assets.Code.View.Windows
{
    using Code.Gui;
    using global::Dallato;

    using UnityEngine;

    public class ClanRequestFailedWindow : Window, ISetupable<string, string>
    {
        [SerializeField] private ButtonInjector okButton;
        [SerializeField] private TextContent clanName;
        [SerializeField] private TextContent text;

        public void Setup(string clanName, string error)
        {
            this.clanName.Text = clanName;
            // The error string goes into the text field exactly as passed in.
            text.Text = error;
        }

        protected override void Awake()
        {
            base.Awake();
            okButton.clicked += OnCloseButtonClicked;
        }
    }
}
