/*
 * Holds the sprite and geometry mode for a masked content; the Sprite setter stores the value and
 * revalidates only when wasContentUpdated is set.
 */
namespace Dallato
{
	using UnityEngine;

	/**
		* Content drawing a sprite over its widget's volume.
		*/
	[ExecuteInEditMode]
	[AddComponentMenu("Dallato/Sprite Quad Content")]
	public class SpriteQuadContent : MaskedContent
	{
		public Sprite sprite;

		public QuadGeometryMode geometryMode;

		public Sprite Sprite
		{
			get
			{
				return sprite;
			}
			set
			{
				sprite = value;
				if (wasContentUpdated)
				{
					Revalidate();
				}
			}
		}
	}
}
