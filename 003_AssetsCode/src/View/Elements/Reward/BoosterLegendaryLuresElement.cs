/*
 * Shows a lure count as localized prefix text followed by " x" and the count, for example " x4"
 * for 4. It hides its whole game object when the count is zero or negative.
 */
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Reward
{
	public class BoosterLegendaryLuresElement : MonoBehaviour, ISetupable<int>
	{
		[SerializeField] private string				prefix;
		[SerializeField] private TextContent		numOfLuresText;

		public void Setup(int model)
		{
			if (model > 0)
			{
				gameObject.SetActive(true);
				SetupLuresText(model);
			}
			else
			{
				gameObject.SetActive(false);
			}
		}

		private void SetupLuresText (int count)
		{
			numOfLuresText.Text = Lockit.GetLockit(prefix) + $" x{count}";
		}
	}
}
