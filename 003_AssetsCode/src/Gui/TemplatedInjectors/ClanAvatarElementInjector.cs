/*
 * After the base InitInstance, tells the ClanAvatarElement whether it reacts to clicks, using an
 * Inspector flag that defaults to true.
 */
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen.Clans;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class ClanAvatarElementInjector : TemplatedInjector<ClanAvatarElement>
    {
        [SerializeField]
        private bool isClickable = true;


        protected override void InitInstance()
        {
            base.InitInstance();

            Component.SetClickable(isClickable);
        }
    }
}
