/*
 * Shows a rod silhouette with its amount, its star level as text, and a background tinted by
 * GetRodLevelColor for that level; nothing changes until Setup is called again.
 */
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
    public class RodSilhouetteThumbnail : MonoBehaviour
    {
        [SerializeField]
        private RewardAmountTextContent rodsAmount;
        [SerializeField]
        private TextContent starAmount;
        [SerializeField]
        private SpriteQuadContent colorableBackground;

        public void Setup(int level, int amount)
        {
            rodsAmount.SetAmount(amount);
            starAmount.Text = level.ToString();
            colorableBackground.Color = level.GetRodLevelColor();
        }
    }

}
