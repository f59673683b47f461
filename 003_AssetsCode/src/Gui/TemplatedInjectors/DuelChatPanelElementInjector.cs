/*
 * After the base InitInstance, passes the inspector-set forceBlock flag to the
 * DuelChatPanelElement in Component through SetupForceBlock.
 */
using Assets.Code.View.Elements.Duel;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class DuelChatPanelElementInjector : TemplatedInjector<DuelChatPanelElement>
    {
        [SerializeField]
        bool forceBlock;

        protected override void InitInstance()
        {
            base.InitInstance();

            Component.SetupForceBlock(forceBlock);
        }
    }
}
