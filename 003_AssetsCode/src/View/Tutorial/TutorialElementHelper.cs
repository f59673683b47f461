using Assets.Code.Gui.Tweens;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Tutorial
{
	/// <summary>
	/// Хэлпер для расчета позиции всплывающего окна подсказки.
	/// </summary>
	public static class TutorialElementHelper
	{
		/// <summary>
		/// Рассчитывает позицию всплывающего окна подсказки согласно UI правилам:
		/// все элементы обучения расположены в левом центре, за исключением случаев,
		/// когда зарезервированные для кнопок обучения элементы находятся ближе к левому верхнему углу,
		/// где подсказка должна находится под выделением, на правом верхнем углу – под выделением,
		/// или нижнему правому углу – над выделением.
		/// </summary>
		public static PositionMode GetPosition(PositionMode positionMode, GameObject go)
		{
			// Explicit modes are returned unchanged.
			if (positionMode != PositionMode.Auto) {
				return positionMode;
			}

			return AutoChoosePosition(go);
		}

		public static PositionMode AutoChoosePosition(GameObject go)
		{
			return AutoChoosePosition(Root.GetInstance().MainCamera.WorldToScreenPoint(go.transform.position));
		}

		public static PositionMode AutoChoosePosition(Vector3 screenPosition)
		{
			// Width of the edge band as a fraction of the screen. 0.3 covers the outer 30% on each
			// side.
			float REPUTATIONABLE_FIELD_RADIUS = 0.3f;
			// Normalises to 0..1. On a 1000-pixel-wide screen, x = 100 becomes 0.1, which is in
			// the left band.
			screenPosition = new Vector3(
				screenPosition.x / Screen.width,
				screenPosition.y / Screen.height,
				screenPosition.z);

			// Screen y grows upward, so small y is the bottom. The popup goes to the opposite
			// side: a target near the bottom-left gets RightTop.
			if (screenPosition.x < REPUTATIONABLE_FIELD_RADIUS) {
				if (screenPosition.y < REPUTATIONABLE_FIELD_RADIUS) {
					return PositionMode.RightTop;
				} else if (screenPosition.y > 1 - REPUTATIONABLE_FIELD_RADIUS) {
					return PositionMode.RightBottom;
				} else {
					return PositionMode.MiddleRight;
				}
			} else if (screenPosition.x > 1 - REPUTATIONABLE_FIELD_RADIUS) {
				if (screenPosition.y < REPUTATIONABLE_FIELD_RADIUS) {
					return PositionMode.LeftTop;
				} else if (screenPosition.y > 1 - REPUTATIONABLE_FIELD_RADIUS) {
					return PositionMode.LeftBottom;
				} else {
					return PositionMode.MiddleLeft;
				}
			} else {
				// In the central column, a target in the lower half gets MiddleTop and one in the
				// upper half gets MiddleBottom.
				if (screenPosition.y < 0.5f) {
					return PositionMode.MiddleTop;
				} else {
					return PositionMode.MiddleBottom;
				}
			}
		}
	}
}
