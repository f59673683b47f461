/*
 * Keeps demo-mode state for the game: a serialized processor, a review-version flag set from
 * outside, and an activate-demo preference saved and read through string extension calls on a key.
 * IsActive is true only when the platform check, the preference and the review flag all hold.
 */
using UnityEngine;
using Assets.Code.Utils;

namespace Assets.Code.Managers
{
    public class DemoManager : AbstractGameManager
    {
        [SerializeField]
        private DemoProcessor processor;

        public DemoProcessor Processor { get { return processor; } }

        public bool IsReviewVersion { get; private set; }
        public bool IsActive
        {
            get
            {
                // Demo mode needs all three: the ZenvalorIOS platform flag, the stored preference,
                // and the review-version flag.
                return PlatformHelper.Main.HasFlag(Platform.ZenvalorIOS) && GetActivateDemoPreference() && IsReviewVersion;
            }
        }

        public void SetReviewVersion(bool isReviewVersion)
        {
            IsReviewVersion = isReviewVersion;
        }

        private string ACTIVATE_DEMO_KEY = "activateDemo";
        
        public void SaveActivateDemoPreference(bool activateDemo)
        {
            ACTIVATE_DEMO_KEY.SetBool(activateDemo);
        }

        public bool GetActivateDemoPreference()
        {
            return  ACTIVATE_DEMO_KEY.GetBool(true);
        }

        /// <summary>
        /// ShowHint is a plain field, not written through the preference key, so
        /// SaveActivateDemoPreference does not store it.
        /// </summary>
        public bool ShowHint = true;
    }

}
