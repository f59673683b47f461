/*
 * Shares a texture through the native share sheet by encoding it as PNG, writing it to a file in
 * the temporary cache and handing that path to NativeShare.
 */
using System.IO;
using UnityEngine;

namespace Assets.Code.Managers
{
    public class NativeShareManager : AbstractGameManager
    {
        public void Share(Texture2D image)
        {
            var bytes = image.EncodeToPNG();
            // The name is always tmp.png in the cache folder, so each share overwrites the file
            // from the previous one.
            string destination = Path.Combine(Application.temporaryCachePath,"tmp");
            destination += ".png";

            File.WriteAllBytes(destination, bytes);
            new NativeShare()
                .AddFile(destination)
                .SetSubject("Subject")
                .SetText("Text")
                .Share();
        }

		public void Save(Texture2D image)
		{
			Debug.Log ("NativeShareManager.Save");
		}
    }
}
