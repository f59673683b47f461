namespace Dallato
{
    using UnityEngine;

    /**
        * Content showing an instance of a prefab (e.g. a 3D model) inside the widget.
        */
    public class PrefabContent : Content
    {
        /**
            * Shows the instance: puts it under the content, keeping its local position, rotation
            * and scale, so they count from the widget's origin.
            */
        public void SetPrefabInstance(GameObject instance)
        {
            instance.transform.SetParent(transform, false);
        }
    }
}
