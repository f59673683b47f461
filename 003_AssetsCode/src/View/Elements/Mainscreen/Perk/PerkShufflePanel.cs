using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Perk
{
    /// <summary>
    /// One shuffle option of a perk slot: how many perks it draws and its price, or free when the
    /// slot holds no perk yet and the option allows that. A press raises shuffle with the option.
    /// </summary>
    public class PerkShufflePanel : MonoBehaviour, ISetupable<PerkShufflePanel.SetupModel>
    {
        public class SetupModel
        {
            public SetupModel(ExtendedGearShuffleContentModel shuffle, bool slotEmpty)
            {
                Shuffle = shuffle;
                SlotEmpty = slotEmpty;
            }

            public ExtendedGearShuffleContentModel Shuffle { get; private set; }
            public bool SlotEmpty { get; private set; }
            public bool IsFree { get { return SlotEmpty && Shuffle.FreeIfEmpty; } }
        }

        public OrderedDelegate<ExtendedGearShuffleContentModel> shuffle = new OrderedDelegate<ExtendedGearShuffleContentModel>();

        [SerializeField]
        private ButtonInjector button;
        [SerializeField]
        private TextContent amountText;
        [SerializeField]
        private PriceElement price;
        [SerializeField]
        private ToggleStateSwitch freeSwitch;

        private SetupModel model;

        private void Awake()
        {
            button.clicked += () => shuffle.Invoke(model.Shuffle);
        }

        public void Setup(SetupModel model)
        {
            this.model = model;
            amountText.Text = model.Shuffle.Amount.ToString();
            freeSwitch.Switch(model.IsFree);
            if (!model.IsFree)
            {
                price.Setup(model.Shuffle.ShufflePrice.DefaultPrice);
            }
        }
    }
}
