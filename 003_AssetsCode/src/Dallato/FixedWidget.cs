/*
 * A widget whose size is set directly instead of coming from its parent. On Awake it copies the
 * serialized dimensions, or a right-to-left variant of them, into the volume once. Each
 * UpdateVolume multiplies its color by the parent widget's derived color. When size or pivot
 * changed, it re-centres the volume on the pivot and shifts the transform so the box stays put.
 * Named snapshots of position and size can be saved and restored.
 */
namespace Dallato
{
    using System.Collections.Generic;
    using Assets.Code.Utils;
    using UnityEngine;
    using UnityEngine.UI;

    /**
        * Widget, which can be resized. It is 3 layouts for each dimention if not set it is parent size.
        * If it is set, = resize, >= pref size.
        */
    [ExecuteInEditMode]
    [AddComponentMenu("Dallato/Fixed Widget")]
    public class FixedWidget : Widget
    {
        [SerializeField]
        Options.Vector3Option persianSize = new Options.Vector3Option();

        [SerializeField]
        Vector3 dimmensions;

        Volume last_volume;

        Transform _lastParent;
        Widget _parentWidget;
        /// <summary>
        /// Caches the parent's Widget and looks it up again only when the transform's parent object
        /// changes.
        /// </summary>
        Widget ParentWidget {
            get {
                Transform currentParent = transform.parent;
                if (currentParent != _lastParent) {
                    _parentWidget = currentParent != null ? currentParent.GetComponent<Widget>() : null;
                }

                _lastParent = currentParent;
                return _parentWidget;
            }
        }

        public override void UpdateVolume()
        {
            Widget parent = ParentWidget;
            if (parent != null)
            {
                // have parent
                derivedColor = Color * parent.derivedColor;

                if (!parent.isInitialized)
                {
                    // re-init if parent was changed
                    isInitialized = false;
                }
            }
            else
            {
                // no parent
                derivedColor = Color;
            }

            // update volume
            if (!volume.IsEqual(last_volume) || Pivot != LastPivot)
            {
                // volume was changed
                last_volume.Set(volume);

                // The origin is placed so the pivot sits at the local origin; e.g. width 100 with
                // pivot.x 0.5 gives X = -50, spanning -50 to 50.
                volume.X = -volume.Width * Pivot.x;
                volume.Y = -volume.Height * Pivot.y;
                volume.Z = -volume.Depth * Pivot.z;

                // place transform according pivot change
                Vector3 translation = Pivot - LastPivot;
                // Moving by size times the pivot change keeps the box in place; e.g. width 100 and
                // pivot.x going from 0 to 0.5 moves the transform +50 while X goes from 0 to -50.
                transform.localPosition += new Vector3(volume.Width * translation.x, volume.Height * translation.y, volume.Depth * translation.z);

                // update lower items
                hasChanged = true;
            }
        }

        // ad hoc
        protected override void Awake()
        {
            // On right-to-left languages the size comes from persianSize, which receives
            // dimmensions as its argument.
            Vector3 dim = Lockit.IsRightToLeftLanguage ? persianSize.GetValue (dimmensions) : dimmensions;

            if (dim != Vector3.zero)
            {
                volume.Width = dim.x;
                volume.Height = dim.y;
                volume.Depth = dim.z;

                // Zeroing the field makes the copy happen once; while it is zero, the volume keeps
                // its own values.
                dimmensions = Vector3.zero;
            }

            base.Awake();
        }

        // draw volume as white lines
        void OnDrawGizmos()
        {
            Gizmos.color = new Color(1.0f, 1.0f, 1.0f, 0.4f);
            Gizmos.matrix = transform.localToWorldMatrix;

            Gizmos.DrawWireCube(new Vector3(volume.Width * (0.5f - Pivot.x), volume.Height * (0.5f -  Pivot.y), volume.Depth * (0.5f -  Pivot.z)), new Vector3(volume.Width, volume.Height,  volume.Depth));
        }

        /// <summary>
        /// Private and without SerializeField, so snapshots live only in memory for this instance.
        /// </summary>
        private List<VolumeData> savedVolumes = new List<VolumeData>();

        [System.Serializable]
        class VolumeData {
            public string name;
            public Vector3 position;
            public Vector3 size;
        }

        public override void SaveVolume(string name)
        {
            // Saving under an existing name replaces the earlier snapshot.
            savedVolumes.RemoveAll(d => d.name == name);
            savedVolumes.Add(new VolumeData {
                name = name,
                position = transform.localPosition,
                size = volume.Size
            });
        }

        public override void LoadVolume(string name)
        {
            var data = savedVolumes.Find(v => v.name == name);

            // An unknown name leaves the widget unchanged; a found one restores size and position,
            // then revalidates.
            if (data != null)
            {
                volume.Width = data.size.x;
                volume.Height = data.size.y;
                volume.Depth = data.size.z;
                transform.localPosition = data.position;

                Revalidate();
            }
        }

        public override Vector3 GetSavedLocalPosition(string name = "default")
        {
            VolumeData data = savedVolumes.Find(v => v.name == name);

            // Unknown names give the zero vector, which reads the same as a saved position at the
            // origin.
            if (data == null)
            {
                return Vector3.zero;
            }

            return data.position;
        }
    }
}
