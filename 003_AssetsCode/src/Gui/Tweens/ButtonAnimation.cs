/*
 * Sets a button's enabled state as an animation step. The button comes from the picked object or
 * its ButtonInjector. Nothing is timed, so onFinish is called at once.
 */
using System;
using Dallato;

namespace Assets.Code.Gui.Tweens
{
    public class ButtonAnimation : TweenAnimation
    {
        public ObjectPicker ButtonObject;
        public bool AnimateEnabled;
        public bool TargetEnabled = true;

        protected override void DoRun(System.Collections.Hashtable parameters, Action onFinish)
        {
            var go = ButtonObject.Pick(this.gameObject);
            // Uses the ButtonInjector's component when the picked object carries no Button of its
            // own.
            var button = go.GetComponent<Button>() ?? go.GetComponent<ButtonInjector>().Component;

            if (AnimateEnabled)
            {
                button.SetEnabled(TargetEnabled);
            }

            if (onFinish != null)
            {
                onFinish();
            }
        }
    }
}
