/*
 * Sets a card's new-card visual state and drives the animator's "new" bool, which is true for
 * every state other than BASE. Hide clears the bool and leaves the state switch unchanged.
 */
using Assets.Code.Gui.StateSwitches;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Reward
{
	public class BoosterWindowNewCardAnimation : MonoBehaviour
	{
		[SerializeField] private Animator					animator;
		[SerializeField] private NewCardAnimationStateSwitch stateSwitch;

		private const string								BOOL_PARAMETER = "new";
		/// <summary>
		/// The parameter hash is computed once and shared by all instances.
		/// </summary>
		private static readonly int							NEW_CARD_PARAMETER_HASH = Animator.StringToHash(BOOL_PARAMETER); 

		public void Setup(NewCardAnimationStateSwitch.State state)
		{
			stateSwitch.Switch(state);
			animator.SetBool(NEW_CARD_PARAMETER_HASH, state != NewCardAnimationStateSwitch.State.BASE);
		}

		public void Hide()
		{
			animator.SetBool(NEW_CARD_PARAMETER_HASH, false);
		}
	}
}
