using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.StatusBar
{
    /// <summary>
    /// One currency of the top bar: shows the resource's amount and follows its updates; a press
    /// raises clicked.
    /// </summary>
    public class ResourceStatusBarElement : UpdatableElement<ResourceModel>
    {
        public OrderedDelegate clicked = new OrderedDelegate();

        [SerializeField]
        private Button button;
        [SerializeField]
        private TextResourcePanel amountPanel;

        private void Awake()
        {
            button.clicked += clicked;
        }

        protected override void OnModelUpdated()
        {
            base.OnModelUpdated();
            amountPanel.UpdateValue(model.Amount);
        }
    }
}
