/*
 * Both Save and Share encode the texture as PNG and write it under a fixed file name; Share then
 * only logs the subject, the text and the written path.
 */
using System.IO;
using UnityEngine;

namespace Assets.Code.Managers.Sharing
{
    /// <summary>
    /// Without a share sheet the screenshot is written to the persistent data folder.
    /// </summary>
    public class UnitySharingManager : AbstractSharingManager
    {
        public override void Share(Texture2D image, string subject, string text)
        {
            Debug.Log("Share: " + subject + " - " + text + " - " + Save(image, "share.png"));
        }

        public override void Save(Texture2D image)
        {
            Save(image, "screenshot.png");
        }

        /// <summary>
        /// Returns the full path so Share can log it; File.WriteAllBytes replaces any earlier file
        /// of that name.
        /// </summary>
        protected string Save(Texture2D image, string fileName)
        {
            string path = Path.Combine(Application.persistentDataPath, fileName);
            File.WriteAllBytes(path, image.EncodeToPNG());
            return path;
        }
    }
}
