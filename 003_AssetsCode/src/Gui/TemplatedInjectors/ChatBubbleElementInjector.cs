/*
 * Passes the inspector-set isPlayer flag to the ChatBubbleElement held in Component, right after
 * the base InitInstance has run.
 */
using Assets.Code.View.Elements;
using UnityEngine;
namespace Assets.Code.Gui.TemplatedInjectors
{
    class ChatBubbleElementInjector : TemplatedInjector<ChatBubbleElement>
    {
        [SerializeField]
        bool isPlayer;

        protected override void InitInstance()
        {
            base.InitInstance();

            Component.SetIsPlayer(isPlayer);
        }
    }
}
