/*
 * Shows a combo multiplier label and drives its animator: the label is visible while the value is
 * above zero, and a grow trigger fires on each increase.
 */
using Assets.Code.Utils;
using Dallato;
using UnityEngine;
namespace Assets.Code.View.Elements.Mainscreen
{
    public class ComboMultiplierElement : MonoBehaviour
	{
		private static readonly int MULTIPLIER_VISIBLE = Animator.StringToHash("multiplierVisible");
		private static readonly int MULTIPLIER_GROW = Animator.StringToHash("multiplierGrow");
		private const int InitialMultiplierToIncreaseSound = 18;

		[SerializeField]
		private TextContent multiplierText;
		[SerializeField]
		private Animator animator;

		private int previousMultiplier = -1;

		public void SetMultiplier(int value)
		{
			if(animator.isActiveAndEnabled)
			{
				animator.SetBool(MULTIPLIER_VISIBLE, value > 0);
				// Compares with the last value seen, even if that value arrived while the animator
				// was inactive. For example, 2 then 3 fires grow, but 3 then 1 does not.
				if(value > previousMultiplier)
				{
					animator.SetTrigger(MULTIPLIER_GROW);
				}
			}
			
			if(value != previousMultiplier) {
				multiplierText.Text = value > 0 ? Lockit.Values.GetMultiplyText(value) : "";
				previousMultiplier = value;
			}
		}
	}
}
