/*
 * Moves the lure object between three parents: the rod bone, the line bone and the default parent
 * captured by SetDefaultTransform. Attaching shows the lure and zeroes its local pose, while
 * detaching hides it and returns it to the default parent. StartMinigame listens for status
 * changes so that a failed finish puts the lure back on the rod. FinishMinigame stops listening
 * and reattaches the lure to the rod. AttachToLine acts only while a minigame is set.
 */
using Assets.Code.Controllers.Animations;
using Assets.Code.Model.Minigame;
using Assets.Code.Enums;
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
/// <summary>
/// Zajistuje vizualizaci lure v ruce animatoru, na konci utahovky controler prepojuje posledni lure model do ruky animatoru a schova
/// </summary>
public class LureAnimationController : MonoBehaviour {

        private Transform defaultTransform;

        private Transform rodLureBoneTransform;
        private Transform lineLureBoneTransform;

        private MinigameModel minigame;

        public void SetupRodBone(Transform rodLureBoneTransform)
        {
            this.rodLureBoneTransform = rodLureBoneTransform;
            AttachToRod();
        }

        public void SetupLineBone(Transform lineLureBoneTransform)
        {
            this.lineLureBoneTransform = lineLureBoneTransform;
        }

        public void StartMinigame(MinigameModel minigame)
        {
            this.minigame = minigame;
            minigame.RegisterOnStatusChangeListener(OnMinigameStatusChanged);
        }

        public void ReleaseFromRod()
        {
            Detach();
        }

        public void OnLineFellIntoWater()
        {
            Detach();
        }

        public void FinishMinigame()
        {
            if(minigame != null) {
                minigame.UnregisterOnStatusChangeListener(OnMinigameStatusChanged);
                minigame = null;
                AttachToRod();
            }
        }

        /// <summary>
        /// Must run before any Detach; otherwise defaultTransform is null and Detach moves the lure
        /// to the scene root.
        /// </summary>
        public void SetDefaultTransform()
        {
            defaultTransform = transform.parent;
        }

        private void AttachToRod()
        {
            gameObject.SetActive(true);
            SetParent(rodLureBoneTransform);
        }

        public void AttachToLine()
        {
            if(minigame != null) {
                gameObject.SetActive(true);
                SetParent(lineLureBoneTransform); 
            }
        }

        private void SetParent(Transform parent)
        {
            // Parented without keeping world pose and then given zero local position and rotation,
            // so the lure sits exactly on the bone.
            transform.SetParent(parent, false);
            transform.localPosition = new Vector3(0f, 0f, 0f);
            transform.localEulerAngles = new Vector3(0f, 0f, 0f);
        }

        private void Detach()
        {
            gameObject.SetActive(false);
            SetParent(defaultTransform);
        }

        private void OnMinigameStatusChanged(MinigameStatus status)
        {
            // Only a failed finish sends the lure back to the rod here; after a success it stays
            // where it is until FinishMinigame.
            if(status == MinigameStatus.FINISHED && !minigame.IsSuccess)
            {
                AttachToRod();
            }
        }
}
}
