/*
 * Rod slot in a list that shows a rod's thumbnail and set properties, and tracks the equipped and
 * selected looks through state switches. It raises clicked with itself when either its button or
 * its thumbnail is pressed. When a properties virtual group is present, each model update rebuilds
 * that group from the active property objects and resizes the frame to fit.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Dallato;
using System;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
    public class RodSlotElement : UpdatableElement<RodModel>
    {

        [SerializeField] private ToggleStateSwitch equippedStateSwitch;
        [SerializeField] private ToggleStateSwitch selectedStateSwitch;
        [SerializeField] private Button button;
        [SerializeField] private ExtraRodProperties properties;
        [SerializeField] private RodThumbnailInjector thumbnail;
        [SerializeField] private VirtualElementGroup propertiesVirtualGroup;
        [SerializeField] private FixedWidget frameWidget;

        public event Action<RodSlotElement> clicked;

        private bool isSelected;

        private void Awake()
        {
            button.clicked += (_) => OnClicked();
            thumbnail.Component.clicked += (_) => OnClicked();
        }

        protected override void OnModelUpdated()
        {
            base.OnModelUpdated();
            // Reapplies the stored selection so that a new model keeps the slot's selected look.
            SetSelectStatus(isSelected);
            properties.HideNotSetProperties = true;
            properties.Setup(model);
            thumbnail.Component.Setup(model);
            if(propertiesVirtualGroup != null) {
                propertiesVirtualGroup.elements.Clear ();
                // Only property objects left active after setup are added, and each is sized from
                // its own instance.
                propertiesVirtualGroup.AddOriginalObjects(
                    properties.Elements.Where (p => p.gameObject.activeSelf).Select(p => p.gameObject),
                    (go, e, p) => e.GetSizeAlgorithm = propertiesVirtualGroup.GetSizeFromInstance
                );
                propertiesVirtualGroup.NotifyElementListChanged();
                // Frame height comes from GetSize, which takes the taller of the properties and
                // the widget.
                frameWidget.Height = GetSize().y;
            }
        }

        public void HideRodThumbnailStar() {
            thumbnail.Component.SetStarVisibility(false);
        }

        public void SetEquipStatus(bool isEquiped)
        {
            equippedStateSwitch.Switch(isEquiped);
        }

        public void SetSelectStatus(bool isSelected)
        {
            this.isSelected = isSelected;
            selectedStateSwitch.Switch(isSelected);
        }

        public Vector3 GetSize() {
            // Width is the widget's; height is the larger of the properties and widget heights, so
            // 120 and 80 give 120.
            Vector3 propertiesSize = properties.GetSize ();
            Vector3 widgetSize = GetComponent<Widget> ().volume.Size;
            return new Vector3 (widgetSize.x, Mathf.Max (propertiesSize.y, widgetSize.y), widgetSize.y);
        }

        private void OnClicked()
        {
            if(clicked != null)
            {
                clicked(this);
            }
        }

    }
}
