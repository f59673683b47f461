/*
 * Passes each ReleaseLure call on to the releaseLure event's subscribers, and does nothing when
 * there are none.
 */
using System;
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
    public class RodEvents : MonoBehaviour
    {
        public event Action releaseLure;

        public void ReleaseLure()
        {
            if (releaseLure != null)
            {
                releaseLure();
            }
        }
    }
}
