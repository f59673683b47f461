/*
 * Optionally writes TargetText into the TextContent component of a picked object and finishes
 * within the same call, so it takes no time.
 */
using Dallato;
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Code.Gui.Tweens
{
    public class TextContentAnimation : TweenAnimation
    {
        public ObjectPicker TextContentObject;
        public bool AnimateText;
        public string TargetText;
        
        protected override void DoRun(System.Collections.Hashtable parameters, System.Action onFinish)
        {
            // The object is picked anew on every run.
            var textContent = TextContentObject.Pick(gameObject).GetComponent<TextContent>();
            if(AnimateText)
            {
                textContent.Text = TargetText;
            }

            if(onFinish != null)
            {
                onFinish();
            }

        }
    }
}
