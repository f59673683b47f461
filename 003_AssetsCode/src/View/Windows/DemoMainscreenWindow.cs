/*
 * Mainscreen window variant that can show or hide a toast about catching the first fish. It only
 * logs when asked to set up an offer pack.
 */
using Assets.Code.Model;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class DemoMainscreenWindow : BaseMainscreenWindow
    {
        [SerializeField]
        private ToastElement catchYourFirstFish;

        public void ShowCatchYourFirstFish(bool isActive)
        {
            if (isActive) catchYourFirstFish.Activate(); else catchYourFirstFish.Deactivate();
        }

        /// <summary>
        /// Only writes a log line. The offer pack model is not used.
        /// </summary>
        public override void SetupOfferPack(OfferPackModel model)
        {
            Debug.Log("DemoMainscreenWindow.SetupOfferPack");
        }
    }
}
