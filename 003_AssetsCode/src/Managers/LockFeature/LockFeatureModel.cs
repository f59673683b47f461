using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content;

namespace Assets.Code.Managers.LockFeature
{
    ///<summary>
    /// Class represents the Lock feature model in a game
    /// with information about feature lock status
    ///</summary>
    public class LockFeatureModel : BaseUpdatableModel
    {
        /// <summary>
        /// The only mutable state here; the other properties read the content item on every access.
        /// </summary>
        private bool locked;

        ///<summary>
        ///Represents Feature type
        ///</summary>
        public LockFeatureType Type
        {
            get
            {
                return contentItem.Type;
            }
        }
        
        ///<summary>
        ///Indicates if current Feature is locked
        ///</summary>
        public bool Locked
        {
            get
            {
                return locked;
            }

            set
            {
                // Changes go through UpdateValue instead of a plain assignment.
                UpdateValue(ref locked, value);
            }
        }
        
        ///<summary>
        ///Feature unlock level value
        ///</summary>
        public int UnlockLevel
        {
            get
            {
                return contentItem.UnlockLevel;
            }
        }
        
        ///<summary>
        ///Hint for current feature
        ///</summary>
        public string Hint
        {
            get
            {
                return contentItem.Hint;
            }
        }

        private readonly LockFeatureContentModel contentItem;//Content item

        ///<summary>
        ///Constructor
        ///</summary>
        public LockFeatureModel(LockFeatureContentModel contentItem, bool locked)
        {
            // Locked goes through UpdateValue before contentItem is assigned, so Type, UnlockLevel
            // and Hint cannot be read during that call.
            Locked = locked;
            this.contentItem = contentItem;
        }
    }
}
