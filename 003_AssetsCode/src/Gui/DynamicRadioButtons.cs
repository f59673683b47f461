/*
 * Builds a set of mutually exclusive buttons from a sequence of data items and reports which item
 * is selected. Setup pops one button per item from a pool under the pack layout, either from a
 * plain button prefab or through an injector prefab, and records two-way maps between buttons and
 * items. SetupAutomatic also takes definitions that may carry a label, a content object shown only
 * while its item is selected, a setup callback and an external-link flag. Clicks go through
 * OnButtonClicked into DoSelect, which toggles the buttons, shows or hides content objects and
 * raises the selection events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dallato;
using System.Linq;
using Assets.Code.Utils;
using Assets.Code.View.Injectors;
using UnityEngine;

namespace Assets.Code.Gui
{
    public class DynamicRadioButtons<TButton, TButtonInjector> : MonoBehaviour
        where TButton : Button
        where TButtonInjector : TemplatedButtonInjector<TButton>
    {

        /// <summary>
        /// Raised only by SetupAutomatic, before the previous selection is cleared or any
        /// definition is replaced.
        /// </summary>
        public OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>> OnSetup = new OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>>();
        public OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, object> OnSelectionChanged = new OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, object>();
        /// <summary>
        /// Raised in place of OnSelectionChanged when a selection is made through SilentSelect.
        /// </summary>
        public OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, object> OnImmediateSelection = new OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, object>();
        public OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, object> OnExternalLinkClicked = new OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, object>();
        /// <summary>
        /// Raised only for buttons that Pop reports as freshlyCreated; reused pooled buttons skip
        /// it, while OnButtonSetup runs for every inserted item.
        /// </summary>
        public OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, TButton> OnButtonCreated = new OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, TButton>();
        public OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, TButton, object> OnButtonSetup = new OrderedDelegate<DynamicRadioButtons<TButton, TButtonInjector>, TButton, object>();

        /// <summary>
        /// When set, this prefab is used directly and buttonInjectorPrefab is ignored; otherwise
        /// the injector prefab is popped and its Component is used as the button.
        /// </summary>
        [SerializeField]
        private TButton buttonPrefab;

        [SerializeField]
        private TButtonInjector buttonInjectorPrefab;

        [SerializeField]
        private PackLayout packLayout;

        /// <summary>
        /// When true, Setup selects the first item with notification, as passing forceAutoInit
        /// does.
        /// </summary>
        [SerializeField]
        private bool autoInit;


        /// <summary>
        /// Erases the item type to object so definitions built from any DataType can share one list
        /// and one lookup keyed by the item itself.
        /// </summary>
        protected class DynamicRadioButtonDefinition : DynamicRadioButtonDefinition<object>
        {
            public static DynamicRadioButtonDefinition Create<DataType>(DynamicRadioButtonDefinition<DataType> original)
            {
                return new DynamicRadioButtonDefinition
                {
                    data = original.data,
                    gameObject = original.gameObject,
                    text = original.text,
                    onSetup = original.onSetup,
                    isExternalLink = original.isExternalLink
                };
            }
        }

        /// <summary>
        /// Only SetupAutomatic rebuilds this list and dataToDefinition; a plain Setup call keeps
        /// whatever definitions the last SetupAutomatic left.
        /// </summary>
        protected List<DynamicRadioButtonDefinition> dataInOrder = new List<DynamicRadioButtonDefinition>();

        /// <summary>
        /// Keys are the objects actually popped from the pool, the button itself or its injector,
        /// so ClearElementList can push the same objects back.
        /// </summary>
        private Dictionary<GameObject, object> gameObjectToData = new Dictionary<GameObject, object>();
        private Dictionary<TButton, object> buttonToData = new Dictionary<TButton, object>();
        /// <summary>
        /// Items serve as keys in these maps, so a sequence holding the same item twice makes Add
        /// throw during InsertData.
        /// </summary>
        private Dictionary<object, TButton> dataToButton = new Dictionary<object, TButton>();
        private Dictionary<object, DynamicRadioButtonDefinition> dataToDefinition = new Dictionary<object, DynamicRadioButtonDefinition>();

        private Pool pool;

        private object selected;
        /// <summary>
        /// Set by the first DoSelect and never cleared, so the one-time hiding of every
        /// definition's content object happens once per component.
        /// </summary>
        private bool wasSelected;

        public object Selected
        {
            get { return selected; }
        }

        /// <summary>
        /// Casts the stored object, so asking for a type other than the item's type throws
        /// InvalidCastException.
        /// </summary>
        public DataType GetSelected<DataType>()
        {
            return (DataType)selected;
        }

        /// <summary>
        /// Searches the definitions from SetupAutomatic with Equals; returns -1 when the item is
        /// absent or only plain Setup was used.
        /// </summary>
        public int GetOrder<DataType>(DataType t)
        {
            return dataInOrder.FindIndex(x => x.data.Equals(t));
        }

        protected DynamicRadioButtonDefinition getButtonDefinition(int index)
        {
            if (index < 0 || index >= dataInOrder.Count)
                return null;

            return dataInOrder[index];
        }

        /// <summary>
        /// Order matters: the selection is cleared while dataToButton still holds the old buttons,
        /// then the old objects go back to the pool before new ones are popped.
        /// </summary>
        public void Setup<DataType>(IEnumerable<DataType> data, bool forceAutoInit = false)
        {
            CreatePool();
            ClearSelection();
            ClearElementList();
            InsertData(data);

            // Checking the inserted count guards data.First(), which would throw on an empty
            // sequence.
            if ((autoInit || forceAutoInit) && gameObjectToData.Count > 0)
            {
                DoSelect(data.First());
            }
        }

        public void SetupAutomatic<DataType>(IEnumerable<DynamicRadioButtonDefinition<DataType>> data, bool forceAutoInit = false)
        {
            OnSetup.Invoke(this);

            ClearSelection();
            var list = new List<DataType>();

            // Fresh collections replace the old ones; the earlier ClearSelection already used the
            // old dataToDefinition to hide the previous content object.
            dataInOrder = new List<DynamicRadioButtonDefinition>();
            dataToDefinition = new Dictionary<object, DynamicRadioButtonDefinition>();

            foreach (var item in data)
            {
                var def = DynamicRadioButtonDefinition.Create(item);
                dataInOrder.Add(def);
                // A second definition with an equal item throws here, before any button is built.
                dataToDefinition.Add(def.data, def);
                list.Add(item.data);
            }

            Setup(list, forceAutoInit);
        }

        /// <summary>
        /// Only deactivates the content objects; the buttons for these items stay in place.
        /// </summary>
        public void HideTabs<DataType>(IEnumerable<DynamicRadioButtonDefinition<DataType>> data)
        {
            foreach (var item in data)
                if (item.gameObject != null)
                    item.gameObject.SetActive(false);
        }


        public void Select<DataType>(DataType data)
        {
            DoSelect(data);
        }

        public void SilentSelect<DataType>(DataType data)
        {
            DoSelect(data, false);
        }

        /// <summary>
        /// Each key is passed through an as cast to TabButtonWithNotification and each value is
        /// cast to DataType.
        /// </summary>
        public void enumerateButtons<DataType>(ExecutePerButton<DataType> method)
        {
            foreach (var buttonData in buttonToData)
                method(buttonData.Key as TabButtonWithNotification, (DataType)buttonData.Value);
        }

        public void Revalidate()
        {
            packLayout.Revalidate();
        }

        #region Listing elements

        private void CreatePool()
        {
            if (pool != null)
            {
                return;
            }
            pool = new Pool(transform);
        }

        /// <summary>
        /// Buttons are returned to the pool but dataInOrder and dataToDefinition are left
        /// untouched.
        /// </summary>
        private void ClearElementList()
        {
            foreach (var item in gameObjectToData.Keys)
            {
                pool.Push(item);
            }
            buttonToData.Clear();
            dataToButton.Clear();
            gameObjectToData.Clear();
        }

        private void InsertData(IEnumerable data)
        {
            var index = 0;
            foreach (var entry in data)
            {
                var freshlyCreated = false;
                TButton button = null;
                if (buttonPrefab != null)
                {
                    // Pop returns a pooled or new instance of the prefab; freshlyCreated tells
                    // later steps whether events still need wiring.
                    button = pool.Pop(buttonPrefab.gameObject, out freshlyCreated).GetComponent<TButton>();
                    // Detaching first makes the next assignment a real parent change even when the
                    // pooled object already sits under packLayout.
                    button.transform.parent = null;
                    button.transform.parent = packLayout.transform;
                    button.transform.localPosition = Vector3.zero;
                    button.transform.localScale = buttonPrefab.transform.localScale;
                    gameObjectToData.Add(button.gameObject, entry);
                }
                else
                {
                    var injector = pool.Pop(buttonInjectorPrefab.gameObject, out freshlyCreated)
                        .GetComponent<TemplatedButtonInjector<TButton>>();
                    injector.transform.parent = null;
                    injector.transform.parent = packLayout.transform;
                    // With injectors the sibling index is set from the running index, so for items
                    // A, B, C the injectors end up at positions 0, 1, 2 under the layout.
                    injector.transform.SetSiblingIndex(index);
                    injector.transform.localPosition = Vector3.zero;
                    injector.transform.localScale = buttonInjectorPrefab.transform.localScale;
                    button = injector.Component;
                    gameObjectToData.Add(injector.gameObject, entry);
                }
                buttonToData.Add(button, entry);
                dataToButton.Add(entry, button);

                SetupText(button, entry);

                // Handlers are attached only to new buttons, so buttons returned by
                // ClearElementList and popped again are not subscribed twice.
                if (freshlyCreated)
                {
                    button.clicked += OnButtonClicked;
                    button.toggled += OnButtonClicked;
                    OnButtonCreated.Invoke(this, button);
                }

                OnButtonSetup.Invoke(this, button, entry);


                ++index;
            }
            // Layout is recomputed once after all items are placed.
            Revalidate();
        }

        void SetupText(TButton button, object data)
        {
            DynamicRadioButtonDefinition def = null;
            // Items without a definition, as after a plain Setup, keep the button's existing text.
            dataToDefinition.TryGetValue(data, out def);
            if (def != null && def.text != null)
            {
                var text = def.text;
                button.SetupTextPermanent(text);

                // When the button sits under an injector, its normal, toggled and disabled text
                // ids are all set to the same label.
                var injector = button.transform.parent.GetComponent<TemplatedButtonInjector<TButton>>();

                if (injector != null)
                {
                    injector.NormalTextId = injector.ToggledTextId = text;
                    injector.DisabledTextId = text;
                }



                // The definition's onSetup callback runs only for definitions that also have text.
                if (def.onSetup != null)
                {
                    def.onSetup(button.gameObject, data);
                }
            }
        }
        #endregion

        #region Selections changes

        private void OnButtonClicked(Button button)
        {
            // External-link items raise OnExternalLinkClicked and never become the selection.
            var data = buttonToData[(TButton)button];
            if (dataToDefinition.ContainsKey(data) && dataToDefinition[data].isExternalLink)
            {
                OnExternalLinkClicked.Invoke(this, data);
            }
            else
            {
                DoSelect(buttonToData[(TButton)button]);
            }
        }

        /// <summary>
        /// Looks up the selected item's button in dataToButton, so it must run before that map is
        /// cleared.
        /// </summary>
        private void ClearSelection()
        {
            if (selected != null)
            {
                var button = dataToButton[selected];
                button.SetToggle(false);
                SetPrefabVisible(selected, false);
            }
            selected = null;
        }

        public Button GetButton<DataType>(DataType data)
        {
            if (!dataToButton.ContainsKey(data))
                return null;

            return dataToButton[data];
        }

        /// <summary>
        /// Selecting the already selected item does nothing and raises no event; notify chooses
        /// between OnSelectionChanged and OnImmediateSelection.
        /// </summary>
        private void DoSelect(object data, bool notify = true)
        {
            if (!wasSelected)
            {
                wasSelected = true;
                // On the very first selection every definition's content object is hidden, so only
                // the selected one becomes visible below.
                dataToDefinition.Where(d => d.Value.gameObject != null).ForEach(d => d.Value.gameObject.SetActive(false));
            }
            if (selected != data)
            {
                ClearSelection();
                selected = data;
                var button = dataToButton[selected];
                button.SetToggle(true);
                SetPrefabVisible(selected, true);
                if (notify)
                {
                    OnSelectionChanged.Invoke(this, selected);
                }
                else
                {
                    OnImmediateSelection.Invoke(this, selected);
                }
            }
        }

        /// <summary>
        /// Items without a definition or without a content object are ignored; subclasses may
        /// override how visibility is applied.
        /// </summary>
        protected virtual void SetPrefabVisible(object data, bool visible)
        {
            DynamicRadioButtonDefinition def = null;
            dataToDefinition.TryGetValue(data, out def);
            if (def != null && def.gameObject != null)
                def.gameObject.SetActive(visible);
        }

        #endregion

        #region Delegate definitions

        public delegate void ExecutePerButton<DataType>(TabButtonWithNotification button, DataType definition);

        #endregion
    }

    /// <summary>
    /// The selector of plain buttons that windows place.
    /// </summary>
    public class DynamicRadioButtons : DynamicRadioButtons<Button, ButtonInjector>
    {
    }
}
