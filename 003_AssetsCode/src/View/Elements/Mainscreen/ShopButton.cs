/*
 * Shop button whose look comes from a state string and whose highlight follows the local shop
 * offers. Awake indexes the serialized components by name. Setup parses the state string into the
 * active components, recolours any that carry a colour, and sets the icon. It also subscribes to
 * the offers model, so each update switches every active component on when there are new item ids
 * and off otherwise. Button clicks are forwarded to clicked.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class ShopButton : MonoBehaviour
    {
        private const char COMPONENTS_SEPARATOR = ';';
        private const char PARAMS_SEPARATOR = ':';
        private const char COLOR_COMPONENTS_SEPARATOR = ',';

        [Serializable]
        public struct State
        {
            public string name;
            public ToggleStateSwitch stateSwitch;
            public FixedWidget fixedWidget;
        }

        [SerializeField]
        private List<State> activeComponents = new List<State>();
        [SerializeField]
        private List<State> componentsList;
        [SerializeField]
        private NotificationElement notificationElement;
        [SerializeField]
        private Button button;

        public OrderedDelegate clicked = new OrderedDelegate();

        private Dictionary<string, State> components = new Dictionary<string, State>();
        [SerializeField]
        private AssetBundleSpriteQuadContent spriteContent;

        private LocalShopOffersModel localShopOffersModel;

        void Awake()
        {
            for (int i = 0; i < componentsList.Count; i++)
            {
                // Dictionary.Add throws on a duplicate key, so every entry in componentsList needs
                // a distinct name.
                components.Add(componentsList[i].name, componentsList[i]);
            }

            button.clicked += b => clicked.Invoke();
        }

        public void SetupNotification(ShopNewItemsModel itemsModel)
        {
            notificationElement.AddNotifications(new AmountNotification[] { itemsModel });
        }

        public void Setup(string state, AssetBundleEntryProto iconBundle, LocalShopOffersModel offersModel)
        {
            localShopOffersModel = offersModel;
            // The handler stays subscribed after this call, so every later update of offersModel
            // reruns the private Setup.
            offersModel.update += Setup;
            SetupConfiguration(state, iconBundle);
            Setup();
        }

        private void SetupConfiguration(string state, AssetBundleEntryProto iconBundle)
        {
            // For example, "badge;glow:1,0,0,1" gives two components: badge keeps its serialized
            // colour and glow is recoloured opaque red.
            SetState(state.Split(COMPONENTS_SEPARATOR));
            if (iconBundle != null)
            {
                spriteContent.AssetBundleEntryModel = AssetBundleEntryModel.Create(iconBundle);
            }
        }

        private void Setup()
        {
            // Any new item id switches the active components on; a count of zero switches them
            // off.
            SetActive(localShopOffersModel.NewItemsIds.Count > 0);
        }

        private void SetActive(bool isOn)
        {
            for (int i = 0; i < activeComponents.Count; i++)
            {
                activeComponents[i].stateSwitch.Switch(isOn);
            }
        }

        private void SetState(IEnumerable<string> state)
        {
            activeComponents.Clear();
            // Clearing comes first so an earlier state never lingers. With no indexed components
            // nothing could match, so parsing is skipped.
            if (components.Count == 0)
            {
                return;
            }
            foreach (string toParse in state)
            {
               AddComponentAndSetState(toParse);
            }
        }

        private void AddComponentAndSetState(string toParse)
        {
            Widget widget = ParseComponent(toParse);
            // A color is applied only when given; an unknown id is skipped.
            if (components.ContainsKey(widget.id) && widget.colorSpecified)
            {
                components[widget.id].fixedWidget.color = widget.color;
            }
            if (components.ContainsKey(widget.id))
                activeComponents.Add(components[widget.id]);
        }

        private static Widget ParseComponent(string toParse)
        {
            string[] split = toParse.Split(PARAMS_SEPARATOR);
            var widget = new Widget
            {
                id = split[0],
                colorSpecified = false
            };
            // Anything other than exactly one separator keeps only the id and leaves
            // colorSpecified false. Both "glow" and "glow:1:0" give the id "glow" with no colour.
            if (split.Length != 2)
                return widget;

            widget.color = ParseColor(split[1]);
            widget.colorSpecified = true;
            return widget;
        }

        private struct Widget
        {
            public string id;
            public bool colorSpecified;
            public Color color;
        }

        private static Color ParseColor(string toParse)
        {
            // The fixed en-US culture makes "0.5" parse with a dot as the decimal separator
            // whatever the device locale.
            var cultureInfo = CultureInfo.CreateSpecificCulture("en-US");
            Color color = new Color();
            string[] colorComponents = toParse.Split(COLOR_COMPONENTS_SEPARATOR);
            // Parts fill the Color indexer in r, g, b, a order. Missing parts stay 0, so "1,1,1"
            // gives white with alpha 0, and a fifth part makes the indexer throw.
            for (int j = 0; j < colorComponents.Length; j++)
                color[j] = float.Parse(colorComponents[j], cultureInfo);
            return color;
        }
    }
}
