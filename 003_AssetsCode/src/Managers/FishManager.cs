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
        private GameObject fish;

        public GameObject Fish
        {
            get { return fish; }
        }

        public FishAnimationController FishAnimationController
        {
            get { return fish == null ? null : fish.GetComponent<FishAnimationController>(); }
        }
    }
}
