/*
 * Sets a booster's icon and, when a draft state switch is wired, picks the switch state from the
 * number of draft cards. Both values arrive in a single Setup call, and nothing is kept between
 * calls.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class BoosterIconElement : MonoBehaviour, ISetupable<AssetBundleEntryModel, int>
    {
        [SerializeField]
        private AssetBundleSpriteQuadContent iconElement;
        [SerializeField]
        private DraftCardsStateSwitchInjector draftStateSwitch;

        public void Setup(AssetBundleEntryModel iconModel, int draftAmount)
        {
            iconElement.AssetBundleEntryModel = iconModel;
            // The switch is optional. Without it, only the icon is updated.
            if (draftStateSwitch != null)
            {
                if (draftAmount == 2)
                {
                    draftStateSwitch.Component.Switch(DraftCardsStateSwitch.State.TWO_CARDS);
                }
                else if (draftAmount == 3)
                {
                    draftStateSwitch.Component.Switch(DraftCardsStateSwitch.State.THREE_CARDS);
                }
                else
                {
                    // Any count other than 2 or 3, including 0 or a negative number, falls back to
                    // BASIC.
                    draftStateSwitch.Component.Switch(DraftCardsStateSwitch.State.BASIC);
                }
            }
        }
    }
}
