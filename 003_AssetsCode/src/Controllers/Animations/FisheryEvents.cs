/*
 * Raises fishPulledOutOfTheWaterEvent and then drops every handler, so each subscriber hears one
 * call and must subscribe again to hear the next.
 */
using UnityEngine;
using Assets.Code.Controllers.Animators;
using Dallato;
using System;

namespace Assets.Code.Controllers.Animations
{
    public class FisheryEvents : MonoBehaviour
    {
        public event Action fishPulledOutOfTheWaterEvent;

        public void FishPulledOutOfTheWater()
        {
            Debug.Log("FisheryEvents::FishPulledOutOfTheWater");
            if (fishPulledOutOfTheWaterEvent != null)
            {
                fishPulledOutOfTheWaterEvent();
                fishPulledOutOfTheWaterEvent = null;
            }
        }
    }
}
