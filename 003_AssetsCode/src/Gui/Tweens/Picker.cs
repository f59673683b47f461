using System;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    /// <summary>
    /// An serializable object that has an target parameter that is either specified directly or will be searched by an path
    /// </summary>
    [Serializable]
    public abstract class Picker<T>
    {
        /// <summary>
        /// When set, this overrides the root passed to Pick: relative paths start from it, and a
        /// leading "/" climbs from it.
        /// </summary>
        [SerializeField]
        GameObject replaceRoot;

        public GameObject ReplaceRoot
        {
            get { return replaceRoot; }
            set { replaceRoot = value; }
        }

        /// <summary>
        /// picks the target
        /// </summary>
        /// <param name="root"></param>
        /// <returns></returns>
        public T Pick(GameObject root)
        {
            if(replaceRoot != null)
            {
                root = replaceRoot;
            }
            return DoPick(root);
        }

        protected abstract T DoPick(GameObject root);
    }
}
