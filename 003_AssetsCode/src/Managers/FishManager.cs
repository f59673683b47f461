using Assets.Code.Controllers.Animations;
using UnityEngine;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The fish shown on the fishery, with the controller of its animations.
    /// </summary>
    public class FishManager : AbstractGameManager
    {
        [SerializeField]
        private GameObject fishPrefab;

        private GameObject fish;

        /// <summary>
        /// Made from its prefab whenever none is shown: the failed outcome screen takes the fish it
        /// shows with it.
        /// </summary>
        public GameObject Fish
        {
            get { return fish != null ? fish : (fish = Instantiate(fishPrefab)); }
        }

        public FishAnimationController FishAnimationController
        {
            get { return Fish.GetComponent<FishAnimationController>(); }
        }
    }
}
