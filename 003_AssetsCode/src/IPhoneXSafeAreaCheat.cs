using UnityEngine;

namespace Assets.Code
{
    /// <summary>
    /// Fits the game to the screen's safe area on phones with a notch: the main camera draws
    /// only inside the safe area and the strips left and right of it are blacked out.
    /// </summary>
    public static class IPhoneXSafeAreaCheat
    {
        /// <summary>
        /// True when the safe area is the whole screen, so nothing needs to be clipped.
        /// </summary>
        public static bool ignoreCheat()
        {
            return getSafeArea() == new Rect(0, 0, Screen.width, Screen.height);
        }

        public static Rect getSafeArea()
        {
            return Screen.safeArea;
        }

        public static Rect getUnSafeAreaLeft()
        {
            var safeArea = getSafeArea();
            return new Rect(0, 0, safeArea.xMin, Screen.height);
        }

        public static Rect getUnSafeAreaRight()
        {
            var safeArea = getSafeArea();
            return new Rect(safeArea.xMax, 0, Screen.width - safeArea.xMax, Screen.height);
        }
    }
}
