/*
 * Injects a ProfileProgressConditionElement and passes it the ConditionType chosen in the
 * inspector once the instance is set up.
 */
using Assets.Code.View.Elements.Mainscreen.Profile;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class ProfileProgressConditionElementInjector : TemplatedInjector<ProfileProgressConditionElement>
    {
        [SerializeField]
        ProfileProgressConditionElement.ConditionType type;

        protected override void InitInstance()
        {
            base.InitInstance();
            Component.SetupType( type );
        }
    }
}
