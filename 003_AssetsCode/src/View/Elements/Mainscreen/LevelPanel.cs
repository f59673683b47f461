/*
 * Shows a lure's level text, coloured by rarity; a locked panel keeps its current text but is
 * still recoloured.
 */
using Assets.Code.Enums;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
  public class LevelPanel : MonoBehaviour
  {
    [SerializeField]
    private bool isLocked;
    [SerializeField]
    private TextContent levelText;
    public void Setup(int level, int maxLevel, LureRarity rarity)
    {
      if (!IsLocked)
      {
        // One past the maximum means maxed: with maxLevel 10, level 11 shows the max-level text.
        levelText.Text = level == maxLevel + 1 ? "maxLevel".GetLockit() : "level".GetLockit(level);
      }
	    levelText.Color = rarity.GetLureRarityColor();
    }

    public bool IsLocked { get { return isLocked; } set { isLocked = value; } }
  }
}
