using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    /// <summary>
    /// One choice of a drop-down list: its translated name in its own colour. The name is also
    /// what the list reports when the choice is picked.
    /// </summary>
    public class DropDownElement : MonoBehaviour, ISetupable<DropDownElement.Model>
    {
        public class Model
        {
            public readonly string Name;
            public readonly Color Color;

            public Model(string name, Color color)
            {
                Name = name;
                Color = color;
            }
        }

        [SerializeField]
        private TextContent text;

        public Model Current { get; private set; }

        public void Setup(Model model)
        {
            Current = model;
            text.Text = model.Name.GetLockit();
            text.Color = model.Color;
        }
    }
}
