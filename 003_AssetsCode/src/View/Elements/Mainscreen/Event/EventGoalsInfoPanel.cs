/*
 * Fills an event interval's goals panel from a ShortEventIntervalModel. Each model change rebuilds
 * the scrolling list, sets both description texts from the model's ids, and points every cover
 * photo at the model's cover photo entry. The scroll is rebuilt from scratch, so the fixed initial
 * objects always come before the goal elements, one per model goal.
 */
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Event
{
    public class EventGoalsInfoPanel : SetupableElement<ShortEventIntervalModel>
    {
        [SerializeField]
        private ShortEventGoalElement eventGoalPrefab;
        [SerializeField]
        private VirtualElementGroup virtualElements;
        [SerializeField]
        private GameObject[] initialElements;
        [SerializeField]
        private LockitTextContent detailDescriptionText;
        [SerializeField]
        private Gui.AssetBundleObjects.AssetBundleSpriteQuadContent[] converPhotos;
        [SerializeField]
        private LockitTextContent descriptionText;

        protected override void OnModelChanged()
        {
            SetupScroll(model);

            detailDescriptionText.Text = model.DetailDescriptionId;
            descriptionText.Text = model.DescriptionId;

            foreach (var c in converPhotos)
            {
                c.AssetBundleEntryModel = model.CoverPhoto;
            }
        }

        private void SetupScroll(ShortEventIntervalModel model)
        {
            // Clearing first keeps goals from an earlier model from piling up. The initial objects
            // are added before the goals so they come first. The notify call comes last so the
            // group sees the complete list.
            virtualElements.Clear();
            virtualElements.AddOriginalObjects(initialElements);
            virtualElements.AddWithSetupable(eventGoalPrefab, model.Goals);
            virtualElements.NotifyElementListChanged();
        }
    }

}
