namespace Dallato
{
    using UnityEngine;

    /**
        * Components which customize widget behaour (e.g. sprite, text)
        * They are using by widget as components.
        */
    [ExecuteInEditMode]
    [RequireComponent(typeof(Widget))]
    public class Content : MonoBehaviour
    {
        [HideInInspector]
        public Widget widget;

        protected bool wasContentUpdated;

        /**
            * Apply content to volume
            */
        public virtual void UpdateContent(Widget widget)
        {
            this.widget = widget;
            // Marks that content has been applied once. ColorableContent revalidates on colour
            // changes only after this.
            wasContentUpdated = true;
        }

        /**
            * Possibly apply a content animation step
            */
        public virtual void DeterministicStep (Widget widget)
        {
        }

        /**
            * Need to change looks from outside
            */
        public virtual void ReloadContent()
        {
        }

        /**
            * Try to update content
            */
        public virtual void Revalidate ()
        {
            // Unity's overloaded == makes a destroyed component compare equal to null, so calls
            // arriving after destruction stop here.
            if (this == null)
            {
                return; // already was destoryed
            }

            // The widget may not have been set yet if UpdateContent never ran.
            if(widget == null)
            {
                widget = GetComponent<Widget>();
            }

            /* update custom widget */
             UpdateContent(widget);
        }

        /**
            * Need update
            */
        public virtual bool NeedUpdate()
        {
            return false;
        }
    }
}
