/*
 * Shows a boss fish's name and icon and marks its slot as achieved or locked depending on whether
 * the boss has been caught. MarkDisabled forces the locked state regardless of the boss.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Dallato;
using UnityEngine;
using Assets.Code.Gui;
using System;
using Assets.Code.Model;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;

namespace Assets.Code.View.Elements
{
    public class BossQuestInfo : MonoBehaviour
    {
        [SerializeField]
        TextContent bossName;
        [SerializeField]
        AssetBundleSpriteQuadContent[] bossIcons;
        [SerializeField]
        BossSlotStateSwitch stateSwitch;

        public void Setup(FisheryModel fisheryModel, BossDataModel boss)
        {
            bossName.Text = boss.Fish.TranslationId;
            // Every icon in the array gets the same large icon, so several sprites can show the
            // boss at once.
            Array.ForEach(bossIcons, i => i.AssetBundleEntryModel = boss.Fish.LargeIcon);

            if (boss.IsCaught)
            {
                stateSwitch.Switch(BossSlotStateSwitch.State.BOSS_ACHIEVED);
            }
            else
            {
                stateSwitch.Switch(BossSlotStateSwitch.State.BOSS_LOCKED);
            }
        }

        public void MarkDisabled()
        {
            stateSwitch.Switch(BossSlotStateSwitch.State.BOSS_LOCKED);
        }
    }
}
