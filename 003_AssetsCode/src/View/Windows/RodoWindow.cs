/*
 * Forwards three button clicks to public delegates: ok, terms of service and ado, all wired in
 * Awake. The ok injector's click goes straight to okButtonClicked.Invoke, while the two Gui.Button
 * handlers receive the clicked button and drop it before invoking.
 */
using Dallato;

namespace Assets.Code.View.Windows
{
    public class RodoWindow : Gui.Window, global::Dallato.ISetupable<bool>
    {
        public OrderedDelegate okButtonClicked = new OrderedDelegate();
        public OrderedDelegate termsOfServiceButtonClicked = new OrderedDelegate();
        public OrderedDelegate adoButtonClicked = new OrderedDelegate();

        [UnityEngine.SerializeField]
        private global::ButtonInjector okButton;
        [UnityEngine.SerializeField]
        private Gui.Button termsOfServiceButton;
        [UnityEngine.SerializeField]
        private Gui.Button readAdoButton;

        protected override void Awake()
        {
            base.Awake();
            this.okButton.clicked += this.okButtonClicked.Invoke;
            this.termsOfServiceButton.clicked += button => this.termsOfServiceButtonClicked.Invoke();
            this.readAdoButton.clicked += button => this.adoButtonClicked.Invoke();
        }

        public void Setup(bool loadMainscreenAfterClaim)
        {

        }
    }
}
