/*
 * Shows the name of the clan whose request was confirmed. Setup writes the name, and Awake hooks
 * the OK button to the inherited close handler.
 */
namespace Assets.Code.View.Windows
{
    using Code.Gui;
    using global::Dallato;

    using UnityEngine;

    public class ClanRequestConfirmedWindow : Window, ISetupable<string>
    {
        [SerializeField] private ButtonInjector okButton;
        [SerializeField] private TextContent clanName;

        public void Setup(string clanName)
        {
            this.clanName.Text = clanName;
        }

        protected override void Awake()
        {
            base.Awake();
            okButton.clicked += OnCloseButtonClicked;
        }
    }
}
