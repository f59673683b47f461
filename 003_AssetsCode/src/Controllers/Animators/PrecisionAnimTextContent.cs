using Dallato;
using UnityEngine;

namespace Assets.Code.Controllers.Animators
{
    /// <summary>
    /// A number that an animation counts up: the text shows the value between start and target at
    /// the animated progress (0 to 1), with the set number of decimals.
    /// </summary>
    public class PrecisionAnimTextContent : MonoBehaviour
    {
        [SerializeField] private TextContent text;
        [SerializeField] private int precision;
        [SerializeField] private float progress = 1f;

        private float start;
        private float target;

        public void Setup(float target, float start = 0f)
        {
            this.target = target;
            this.start = start;
            UpdateText();
        }

        private void Update()
        {
            UpdateText();
        }

        private void UpdateText()
        {
            if (text != null)
            {
                text.Text = Mathf.LerpUnclamped(start, target, progress).ToString("F" + Mathf.Max(0, precision));
            }
        }
    }
}
