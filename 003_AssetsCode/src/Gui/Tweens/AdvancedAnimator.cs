/*
 * Plays an animation on a fresh copy of a prefab. Each run creates the copy under this object with
 * a reset local transform, lets the caller adjust it through BeforeRun, then hands it to the
 * subclass's DoRun with the animation name and parameters. The finish callback destroys the copy
 * and then calls OnFinish. A null animation name falls back to defaultTweenName.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    public abstract class AdvancedAnimator : MonoBehaviour
    {
        public class RunOptions
        {
            public string AnimationName;
            public Hashtable Parameters = new Hashtable();
            public Action<GameObject> BeforeRun;
            public Action OnFinish;
        }

        [SerializeField]
        private GameObject prefab;

        [SerializeField]
        private string defaultTweenName = "";

        protected abstract void DoRun(GameObject go, string animationName, Hashtable parameters, Action onFinish);

        public void Run(Action<GameObject> beforeRun = null)
        {
            Run(new RunOptions{ BeforeRun = beforeRun});
        }

        public void Run(RunOptions options)
        {
            var go = Instantiate();
            if (options.BeforeRun != null)
            {
                options.BeforeRun(go);
            }

            if (options.AnimationName == null)
            {
                // Writes the default into the caller's options object, so reusing the same options
                // keeps that name.
                options.AnimationName = defaultTweenName;
            }

            DoRun(go, options.AnimationName, options.Parameters, () =>
            {
                // The copy may already be destroyed, e.g. with its parent, by the time the
                // animation finishes.
                if (go != null)
                {
                    Destroy(go);
                }

                if (options.OnFinish != null)
                {
                    options.OnFinish();
                }
            });
        }

        private GameObject Instantiate()
        {
            // The copy becomes a child of this object; its local transform is then reset so it
            // sits exactly on the parent.
            var go = Instantiate(prefab, transform, true);
            go.transform.localPosition = Vector3.zero;
            go.transform.localRotation = Quaternion.identity;
            go.transform.localScale = Vector3.one;
            // Activates the copy even when the prefab is stored inactive.
            go.SetActive(true);

            return go;
        }


    }
}
