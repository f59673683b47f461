/*
 * Carries a single Texture2D that is set in the constructor and cannot be set from outside.
 */
using UnityEngine;

namespace Assets.Code.Model
{
    public class MinigameOutcomeShareModel
    {
        public Texture2D Screenshot {get; private set;}

    		public MinigameOutcomeShareModel (Texture2D screenshot)
        {
            Screenshot = screenshot;
        }
    }
}
