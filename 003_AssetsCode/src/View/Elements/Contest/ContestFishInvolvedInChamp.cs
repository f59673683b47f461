/*
 * Shows this tooltip element whenever its serialized button is clicked; the click handler is
 * attached once, in Awake.
 */
using Assets.Code.Gui;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Contest
{
    public class ContestFishInvolvedInChamp : TooltipElement
    {
        [SerializeField]
        private Button button;

        private void Awake()
        {
            button.clicked += OnButtonClicked;
        }

        private void OnButtonClicked(Button obj)
        {
            Show();
        }
    }
}
