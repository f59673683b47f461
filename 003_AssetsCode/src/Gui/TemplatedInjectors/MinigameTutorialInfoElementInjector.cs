/*
 * Injects a MinigameTutorialInfoElement and, once the instance exists, passes it the inspector's
 * TranslationId as its message along with the invert flag, which is false by default.
 */
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen.Tutorials;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class MinigameTutorialInfoElementInjector : TemplatedInjector<MinigameTutorialInfoElement>
    {
        [SerializeField] private string TranslationId;
        [SerializeField] private bool invert=false;
        protected override void InitInstance()
        {
            base.InitInstance();
            Component.SetMessage(TranslationId);
            Component.SetInvert(invert);
        }
    }
}
