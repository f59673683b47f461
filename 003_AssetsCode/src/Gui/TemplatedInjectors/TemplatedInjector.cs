/*
 * Base for injectors that need one component of type T on the injected instance. InitInstance
 * finds that component and throws if it is absent, the Component getter runs that setup lazily on
 * first access, and GetCorrectnessError checks the prefab for T ahead of time.
 */
using System;
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class TemplatedInjector<T> : Injector where T : Component
    {
        [SerializeField] private bool suppressMask = false;

        private T component;

        public T Component
        {
            // The this != null test uses Unity's null check, so a destroyed injector skips
            // InitInstance.
            get
            {
                //Try to init if not initiated
                if (component == null && this != null) InitInstance();
                return component;
            }
        }

        protected override void InitInstance()
        {
            base.InitInstance();

            this.component = Instance.GetComponent<T>();

            if (this.component == null)
            {
                // The message names the missing type and this object's full path, so the faulty
                // object can be found.
                throw new Exception("Component of required type is not attached! "
                                    + typeof(T).Name + ": "
                                    + Util.GetFullPath(this.gameObject));
            }

            if (suppressMask)
            {
                MaskedContent.SuppressMaskRecursive(Instance);
            }
        }

        public override string GetCorrectnessError()
        {
            var err = base.GetCorrectnessError();
            if (err != null)
                return err;

            // Runs only after the base check passes, and null means no error.
            if (prefab.GetComponent<T>() == null)
                return "prefab has no component " + typeof(T).FullName;

            return null;
        }
    }
}
