/*
 * Shows a player's level number as text in one TextContent.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class PlayerLevelElement : MonoBehaviour
    {
        [SerializeField] TextContent text;
        public void Setup(int level)
        {
            text.Text = level.ToString();
        }
    }
}
