/*
 * Loads a booster prefab from an asset bundle and drives its opening. Setup destroys any
 * previously created controller and starts loading. When loading finishes, a
 * BoosterAnimationController is added to the loaded object, its exploded event is forwarded, and
 * loaded is raised. ShowBoosterExplodeAnimation plays both the booster explosion and the window
 * trigger, so it needs a controller, which exists only once loaded has fired.
 */
using System;
using Assets.Code.Controllers.Animations;
using Assets.Code.Gui;
using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    /// <summary>
    /// Booster shown in the pool before opening.
    /// </summary>
    public class FreeBoosterCardSlotElement : MonoBehaviour, ISetupable<AssetBundleEntryModel>
    {
        /// <summary>
        /// The hash is computed once, so the trigger lookup does not hash the name again on every
        /// call.
        /// </summary>
        private static readonly int OPEN_BOOSTER_TRIGGER_HASH = Animator.StringToHash("OpenBooster");
        
        [SerializeField]
        protected AssetBundlePrefabContent boosterModelPrefabContent;
        [SerializeField]
        private ParticleSystem[] particles;
        [SerializeField]
        private Animator animator;

        protected BoosterAnimationController boosterAnimationController;
        
        /// <summary>
        /// Event emitted when the content asset bundle is loaded.
        /// </summary>
        public event Action loaded;

        /// <summary>
        /// Raised when the booster controller reports its explosion, through OnBoosterExploded or
        /// through SignalBoosterExploded from subclasses.
        /// </summary>
        public event Action exploded;
        
        /// <summary>
        /// Setup this element.
        /// </summary>
        public virtual void Setup(AssetBundleEntryModel boosterModel)
        {
            if (boosterAnimationController != null)
            {
                // Destroys the object the old controller was added to, so a second setup does not
                // leave the previous booster in the scene.
                Destroy(boosterAnimationController.gameObject);
            }
            boosterModelPrefabContent.Setup(boosterModel, OnBoosterModelSetup, null);
        }

        public void ShowBoosterExplodeAnimation()
        {
            boosterAnimationController.Explode();
            ShowWindowParticleExplosion();
        }

        private void ShowWindowParticleExplosion()
        {
            animator.SetTrigger(OPEN_BOOSTER_TRIGGER_HASH);
        }
        
        protected virtual void OnBoosterModelSetup()
        {
            boosterAnimationController = boosterModelPrefabContent.Object.AddComponent<BoosterAnimationController>();
            boosterAnimationController.exploded += OnBoosterExploded;
            if (loaded != null)
            {
                loaded();
            }
        }

        private void DisableParticles()
        {
            foreach (var particle in particles)
            {
                particle.Clear();
                particle.Stop();
            }
        }
        
        /// <summary>
        /// Shows the booster object again if one has been loaded; before the first load it does
        /// nothing.
        /// </summary>
        protected virtual void Setup()
        {
            if (boosterAnimationController != null)
            {
                boosterAnimationController.gameObject.SetActive(true);
            }
        }

        private void OnBoosterExploded()
        {
            SignalBoosterExploded();
        }

        protected void SignalBoosterExploded()
        {
            if (exploded != null)
            { 
                exploded();
            }
        }
    }
}
