using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Minigame
{
    /// <summary>
    /// The glow on the line tension bar at the line's tension: it shows while the tension is in the
    /// combo zone, filled as far as the multiplier has grown towards the next one.
    /// </summary>
    public class ComboLineTensionGradient : MonoBehaviour
    {
        [SerializeField]
        private ProgressBar gradient;

        public void Setup(float multiplierProgress, float lineTension, bool isInComboArea)
        {
            gradient.gameObject.SetActive(isInComboArea);
            gradient.Setup(multiplierProgress, 1f);
            gradient.transform.localPosition = new Vector3(lineTension, gradient.transform.localPosition.y, gradient.transform.localPosition.z);
        }
    }
}
