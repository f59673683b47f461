using UnityEngine;

namespace Assets.Code.Managers.Sharing
{
    /// <summary>
    /// Shares a screenshot with the platform's share sheet, or saves it to the gallery.
    /// </summary>
    public abstract class AbstractSharingManager : MonoBehaviour
    {
        public abstract void Share(Texture2D image, string subject, string text);

        public abstract void Save(Texture2D image);
    }
}
