/*
 * Injector for the profile tab that keeps a "fish was caught" flag and applies it to ProfilePanel.
 * A value set before the instance exists is stored and applied in InitInstance. A value set
 * afterwards is applied right away.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen.Profile;
using Assets.Code.View.TabbedPanels;
using UnityEngine;

namespace Assets.Code.View.Sections.Profile
{
    public class ProfilePanelInjector : TabbedWindowPanelInjector<ProfilePanel, PlayerProfileModel> {
        /// <summary>
        /// Starts as true, so the best fish shows as achieved unless told otherwise.
        /// </summary>
        private bool fishWasCaught = true;

        public void SetFishWasCaught(bool wasCaught) {
            fishWasCaught = wasCaught;
            SetupFishWasCaught();
        }

        protected override void InitInstance() {
            // After the base creates the instance, the stored flag is applied so that earlier
            // SetFishWasCaught calls are not lost.
            base.InitInstance();
            SetupFishWasCaught();
        }

        private void SetupFishWasCaught() {
            // With no instance yet, only the stored field changes, and InitInstance applies it
            // later.
            if (Instance != null) {
                Component.SetFishWasCaught(fishWasCaught);
            }
        }
    }
}
