/*
 * Delays and limits a hint bubble. Show starts a timeToShow countdown, Update ticks it down by
 * frame time, and GoToNextState then shows the bubble for remainTime seconds before hiding it.
 * After each showing the state goes back to Start until showTimes showings are done, and Hide ends
 * the cycle at once.
 */
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class TimeHintBubble : HintBubbleElementInjector
    {
        enum State { Start, WaitingForShow, Shown, Finished}

        [SerializeField] private float timeToShow = 3f;
        [SerializeField] private float remainTime = 8f;
        [SerializeField] private int showTimes = 1;

        private State state = State.Start;
        /// <summary>
        /// A negative value means no countdown is running; Update only ticks while the value is
        /// zero or more.
        /// </summary>
        private float timeToNextState = -1f;
        private int shownAmount;

        public void SetVisible(bool visible)
        {
            if (visible) Show();
            else Hide();
        }

        public override void Show()
        {
            if (state == State.Start)
            {
                timeToNextState = timeToShow;
                state = State.WaitingForShow;
            }
            
        }
        /// <summary>
        /// A pending countdown may still run out after this, but GoToNextState has no case for
        /// Finished, so nothing more happens.
        /// </summary>
        public override void Hide()
        {
            state = State.Finished;
            Component.Hide();
        }

        protected void Update()
        {
            if (timeToNextState >= 0f) 
            {
                timeToNextState -= Time.deltaTime;
                if (timeToNextState < 0f)
                {
                    timeToNextState = -1f;
                    GoToNextState();
                }
            }
        }

        private void GoToNextState()
        {
            switch(state)
            {
                case State.WaitingForShow:
                    state = State.Shown;
                    Component.Show();
                    timeToNextState = remainTime;
                    break;
                case State.Shown:
                    shownAmount++;
                    // With showTimes 1, the first hide makes shownAmount 1 and the state Finished;
                    // with 2, the state goes back to Start so a later Show can run another cycle.
                    state = shownAmount == showTimes ? State.Finished : State.Start;
                    Component.Hide();
                    break;
            }

        }
    }
}
