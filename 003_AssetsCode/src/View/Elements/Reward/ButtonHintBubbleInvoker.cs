/*
 * Subscribes on Start so that each click of the referenced button shows the referenced hint
 * bubble.
 */
using Assets.Code.Gui;
using Dallato;
using UnityEngine;
namespace Assets.Code.View.Elements.Reward
{
	public class ButtonHintBubbleInvoker : MonoBehaviour
	{
		[SerializeField] private HintBubbleReference		bubble;
		[SerializeField] private ButtonElementReference		button;

		private void Start()
		{
			button.Get().clicked += (button) => bubble.Get().Show();
		}	
	}
}
