/*
 * Sets the color of one serialized sprite quad, giving a slot a background that can be tinted.
 */
using UnityEngine;
using Dallato;

namespace Assets.Code.View.Elements.Mainscreen {

	public class ShopSlotBackground : MonoBehaviour {

		[SerializeField]
		private SpriteQuadContent sprite = null;

		public void SetupColor(Color color)
		{
			sprite.Color = color;
		}

	}

}
