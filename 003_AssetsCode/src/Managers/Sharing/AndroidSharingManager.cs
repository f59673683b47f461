using UnityEngine;

namespace Assets.Code.Managers.Sharing
{
    /// <summary>
    /// Shares through the native sharing component: a mail with the screenshot attached.
    /// </summary>
    public class AndroidSharingManager : UnitySharingManager
    {
        private Native.Android.SharingManager nativeSharingManager;

        private void Awake()
        {
            nativeSharingManager = gameObject.AddComponent<Native.Android.SharingManager>();
        }

        public override void Share(Texture2D image, string subject, string text)
        {
            nativeSharingManager.SendMail("", subject, text, "screenshot.png", image.EncodeToPNG());
        }
    }
}
