/*
 * Raises the chlap event with this component's GameObject when Chlap runs, and does nothing if no
 * handler is subscribed.
 */
using UnityEngine;
using Assets.Code.Controllers.Animators;
using Dallato;
using System;

namespace Assets.Code.Controllers.Animations
{
    public class FishEvents : MonoBehaviour
    {
        public event Action<GameObject> chlap;

        private void Chlap()
        {
            if (chlap != null)
            {
                chlap(gameObject);
            }
        }
    }
}
