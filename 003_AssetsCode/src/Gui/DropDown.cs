using System;
using System.Collections.Generic;
using Assets.Code.View.Elements;
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui
{
    /// <summary>
    /// A drop-down list: the button shows the chosen entry and opens or closes the list, which
    /// holds one element per entry laid out by the layout. Tapping an element chooses it: the
    /// button shows it, the list closes and elementChoosen tells its name. The first entry is
    /// chosen after Setup, without telling.
    /// </summary>
    public class DropDown : MonoBehaviour
    {
        [SerializeField] private Button button;
        [SerializeField] private DropDownElement chosenElement;
        [SerializeField] private DropDownElement elementPrefab;
        [SerializeField] private PackLayout layout;

        public event Action<string> elementChoosen;
        public event Action containerShown;

        private readonly List<DropDownElement> elements = new List<DropDownElement>();

        private void Awake()
        {
            button.clicked += b => ToggleContainer();
            layout.gameObject.SetActive(false);
        }

        public void Setup(List<DropDownElement.Model> models)
        {
            elements.ForEach(e => Destroy(e.gameObject));
            elements.Clear();

            foreach (var model in models)
            {
                var element = Instantiate(elementPrefab, layout.transform);
                element.gameObject.SetActive(true);
                element.Setup(model);
                element.gameObject.GetGestureHandlers().tap.Add(info =>
                {
                    Choose(element.Current);
                    return true;
                });
                elements.Add(element);
            }

            layout.Revalidate();

            if (models.Count > 0)
            {
                chosenElement.Setup(models[0]);
            }
        }

        public void HideContainer()
        {
            layout.gameObject.SetActive(false);
        }

        private void ToggleContainer()
        {
            if (layout.gameObject.activeSelf)
            {
                HideContainer();
                return;
            }

            layout.gameObject.SetActive(true);
            if (containerShown != null)
                containerShown();
        }

        private void Choose(DropDownElement.Model model)
        {
            chosenElement.Setup(model);
            HideContainer();
            if (elementChoosen != null)
                elementChoosen(model.Name);
        }
    }
}
