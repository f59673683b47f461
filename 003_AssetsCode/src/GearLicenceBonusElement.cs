/*
 * UI element that shows a percentage and opens its hint bubble whenever its button is clicked.
 */
using UnityEngine;
using Assets.Code.Gui;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;

public class GearLicenceBonusElement : MonoBehaviour {
    [SerializeField]
    Button button;

    [SerializeField]
    HintBubbleElement tooltip;

    [SerializeField]
    TextContent amountText;

    void Awake() {
        button.clicked += _ => {
            tooltip.Show();
        };
    }

    public void SetAmount(float amount) {
        // Appends a percent sign to the float's default string form, so 12.5 shows as "12.5%".
        amountText.Text = amount + "%";
    }
}
