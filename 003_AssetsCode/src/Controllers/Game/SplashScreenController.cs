using Assets.Code.Gui;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.Controllers.Game
{
    /// <summary>
    /// The loading screen shown while the game starts: a progress bar and the text of the current
    /// loading step.
    /// </summary>
    public class SplashScreenController : MonoBehaviour
    {
        [SerializeField] private ProgressBar progressBar;
        [SerializeField] private TextContent text;
        [SerializeField] private TextContent hint;
        [SerializeField] private Button tapArea;

        /// <summary>
        /// Raised by a tap anywhere on the splash screen.
        /// </summary>
        public ButtonOrderedDelegate click = new ButtonOrderedDelegate();

        private void Awake()
        {
            if (tapArea != null)
            {
                tapArea.clicked += b => click.Invoke(b);
            }
        }

        public void Enable()
        {
            gameObject.SetActive(true);
        }

        public void Disable()
        {
            gameObject.SetActive(false);
        }

        /// <summary>
        /// progress from 0 (nothing loaded) to 1 (all loaded).
        /// </summary>
        public void SetupProgress(float progress)
        {
            if (progressBar != null)
            {
                progressBar.Setup(progress, 1f);
            }
        }

        public void SetupText(string lockitId)
        {
            if (text != null)
            {
                text.Text = Lockit.GetLockit(lockitId);
            }
        }

        public void SetActiveProgress(bool active)
        {
            if (progressBar != null)
            {
                progressBar.gameObject.SetActive(active);
            }
            if (text != null)
            {
                text.gameObject.SetActive(active);
            }
        }

        public void SetActiveHint(bool active)
        {
            if (hint != null)
            {
                hint.gameObject.SetActive(active);
            }
        }

        public void SetHint(string lockitId)
        {
            if (hint != null)
            {
                hint.Text = Lockit.GetLockit(lockitId);
            }
        }
    }
}
