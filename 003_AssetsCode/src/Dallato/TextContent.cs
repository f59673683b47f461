/*
 * Keeps a text and its alignments for a colorable content. Alignment setters always revalidate,
 * while the Text setter skips equal values and revalidates only when wasContentUpdated is set.
 * Setup lets AddWithSetupable of a virtual element group fill it from a string model.
 */
namespace Dallato
{
	using UnityEngine;

	/**
		* Content showing a text inside its widget.
		*/
	[ExecuteInEditMode]
	[AddComponentMenu("Dallato/Text Content")]
	public class TextContent : ColorableContent, ISetupable<string>
	{
		/// <summary>
		/// The text as shown.
		/// </summary>
		public string text = "";

		[SerializeField]
		private HorizontalAlignment horizontalAlignment = HorizontalAlignment.CENTER;

		[SerializeField]
		private VerticalAlignment verticalAlignment = VerticalAlignment.MIDDLE;

		public HorizontalAlignment HorizontalAlignment
		{
			get
			{
				return horizontalAlignment;
			}
			set
			{
				horizontalAlignment = value;
				Revalidate();
			}
		}

		public VerticalAlignment VerticalAlignment
		{
			get
			{
				return verticalAlignment;
			}
			set
			{
				verticalAlignment = value;
				Revalidate();
			}
		}

		public virtual string Text
		{
			get
			{
				return text;
			}
			set
			{
				// Returning early on an unchanged text means repeated Setup calls with the same
				// string cause no revalidation.
				if (text == value)
				{
					return;
				}
				text = value;
				if (wasContentUpdated)
				{
					Revalidate();
				}
			}
		}

		public void Setup(string model)
		{
			Text = model;
		}
	}
}
