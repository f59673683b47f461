/*
 * Base for game states. Name reports the runtime class name. The native back button leaves only
 * when a subclass returns true from CloseOnNativeBackButtonClicked, which defaults to false.
 */
using Assets.Code.StateMachines.CoreStateMachine;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class GameState : State
    {
        protected override string TAG { get { return "GameState"; } }

        public override string Name { get { return this.GetType().Name; } }

        public virtual void OnNativeBackButtonClicked()
        {
            if(CloseOnNativeBackButtonClicked)
                GoBackToPreviousState();
        }

        protected virtual bool CloseOnNativeBackButtonClicked { get { return false; } }
    }
}
