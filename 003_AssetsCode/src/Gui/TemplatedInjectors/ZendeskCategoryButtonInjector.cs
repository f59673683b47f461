/*
 * Button injector for ZendeskCategoryButton that passes the ZendeskManager.Category picked in the
 * inspector to the button during InitInstance.
 */
using Assets.Code.Managers;
using Assets.Code.View.Injectors;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class ZendeskCategoryButtonInjector: TemplatedButtonInjector<ZendeskCategoryButton>
    {
        [SerializeField] private ZendeskManager.Category category;

        protected override void InitInstance()
        {
            base.InitInstance();

            Component.Setup(category);
        }
    }
}
