/*
 * Button that reports its Zendesk category through categoryClicked when clicked. The category
 * comes from the inspector or from Setup; because the field is read at click time, the latest
 * Setup value is the one reported. With ExecuteInEditMode, Awake and its subscription also run in
 * the editor.
 */
using Assets.Code.Managers;
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui
{
    [ExecuteInEditMode]
    public class ZendeskCategoryButton : Button
    {
        [SerializeField]
        private ZendeskManager.Category category;
        public OrderedDelegate<ZendeskManager.Category> categoryClicked = new OrderedDelegate<ZendeskManager.Category>();

        protected override void Awake()
        {
            base.Awake();
            this.clicked += OnClicked;
        }

        private void OnClicked(Button obj)
        {
            this.categoryClicked.Invoke(category);
        }

        public void Setup(ZendeskManager.Category category)
        {
            this.category = category;
        }
    }
}
