/*
 * Shows the model's translated text in the text content and refreshes it whenever the model
 * changes.
 */
using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class BoosterSummaryDescriptionElement : SetupableElement<ParametrizedTranslationModel>
	{
		[SerializeField]
		private TextContent text;

		protected override void OnModelChanged()
		{
			text.Text = model.Text;
		}
	}
}
