/*
 * Serves as the abstract base for window transition components. Each one carries an Inspector-set
 * transition type, exposed read-only as Type, and implements DoTransition, which receives the
 * window and a completion callback.
 */
using System;
using CoreStateMachine = Assets.Code.StateMachines.CoreStateMachine;
using UnityEngine;
using Dallato;

namespace Assets.Code.Gui.Transition
{
    public abstract class WindowTransition : MonoBehaviour
    {
        [SerializeField]
        private CoreStateMachine.StateMachineTransitionType type;

        public CoreStateMachine.StateMachineTransitionType Type { get { return type; } }

        public abstract void DoTransition(Window window, Action onFinish);
    }
}
