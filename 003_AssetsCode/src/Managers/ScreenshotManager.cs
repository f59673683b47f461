using System;
using System.Collections;
using UnityEngine;

namespace Assets.Code.Managers
{
    public class ScreenshotManager : AbstractGameManager
    {
        public void Take(Action<Texture2D> callback)
        {
            StartCoroutine(DoTake(callback));
        }

        public IEnumerator DoTake(Action<Texture2D> callback)
        {
            // Capture waits for the end of the frame so the screenshot holds the fully rendered
            // frame.
            yield return new WaitForEndOfFrame();

            //make a screenshot
            Texture2D shot = ScreenCapture.CaptureScreenshotAsTexture();

            //wait until the end of the frame, so we do not break rendering
            yield return new WaitForEndOfFrame();

			// The callback runs one frame after the capture.
			callback.Invoke(shot);
        }
    }

}
