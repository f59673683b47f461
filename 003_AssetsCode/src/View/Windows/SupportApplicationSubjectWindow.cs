/*
 * Lets the user pick a support request category from a set of injected buttons and republishes
 * each pick through categoryClicked.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Managers;
using Dallato;
using UnityEngine;
using UnityEngine.Serialization;

namespace Assets.Code.View.Windows
{
    public class SupportApplicationSubjectWindow : Window
    {
        public OrderedDelegate<ZendeskManager.Category> categoryClicked = new OrderedDelegate<ZendeskManager.Category>();

        [SerializeField]
        private ZendeskCategoryButtonInjector[] categoryButtons;

        protected override void Awake()
        {
            base.Awake();
            foreach (var buttonInjector in categoryButtons)
            {
                // Each injector's Component is the actual button. Handlers are hooked once in
                // Awake, so buttons must already be in categoryButtons by then.
                var button = buttonInjector.Component;
                button.categoryClicked += OnCategoryClicked;
            }
        }

        private void OnCategoryClicked(ZendeskManager.Category category)
        {
            // Relays the category unchanged, so subscribers see the same value the button
            // reported.
            categoryClicked.Invoke(category);
        }
    }
}
