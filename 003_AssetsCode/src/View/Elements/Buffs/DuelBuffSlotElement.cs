/*
 * Shows one buff in a duel slot and turns gestures into requests raised through buffBought,
 * buffEquipped and buffUnequipped, leaving the buff model itself unchanged. Setup fills in the
 * owned amount, the translation id and one of three equip states. The gesture handlers registered
 * in Start share the isMinimenuOpen and cancelClick flags. Touch down clears cancelClick, and a
 * long press sets it and opens the tooltip without buttons, so a tap reported after that press
 * does nothing. Touch up closes whatever tooltip is open.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato.Input.Events;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Buffs
{
	public class DuelBuffSlotElement : AbstractBuffSlotElement
	{
		public enum MinimenuPosition
		{
			LEFT,
			CENTER
		}

		[SerializeField]
		private RewardAmountTextContent amountText;

		[SerializeField]
		private ContestBuffElementStateSwitch stateSwitch;

		[SerializeField]
		private ContenstBuffSlotElementStateSwitch equipStateSwitch;

		[SerializeField]
		private ButtonInjector buyButton;

		[SerializeField]
		private BuffTooltipStateSwitch miniMenuPositionStateSwitch;

		[SerializeField]
		private global::Dallato.LockitTextContent infoText;

		[SerializeField]
		private TooltipElement tooltip;

		/// <summary>
		/// Set by the owning view through SetMinimenuPosition and read only when the tooltip opens.
		/// </summary>
		private MinimenuPosition minimenuPositon;

		private bool isMinimenuOpen;

		/// <summary>
		/// Set by a long press and cleared on the next touch down, so a tap that belongs to the
		/// long press is swallowed.
		/// </summary>
		private bool cancelClick;

		private bool windowHasButtons;

		public global::Dallato.OrderedDelegate<BuffModel> buffBought = new global::Dallato.OrderedDelegate<BuffModel>();

		public global::Dallato.OrderedDelegate<BuffModel> buffEquipped = new global::Dallato.OrderedDelegate<BuffModel>();

		public global::Dallato.OrderedDelegate<BuffModel> buffUnequipped = new global::Dallato.OrderedDelegate<BuffModel>();

		public void SetMinimenuPosition(MinimenuPosition minimenuPositon)
		{
			this.minimenuPositon = minimenuPositon;
		}

		private void Start()
		{
			buyButton.clicked += delegate
			{
				buffBought.Invoke(buffModel);
			};
			global::Dallato.Util.GetGestureHandlers(base.gameObject).tap.Add(OnClicked);
			global::Dallato.Util.GetGestureHandlers(base.gameObject).longPress.Add(OnLongPress);
			global::Dallato.Util.GetGestureHandlers(base.gameObject).touchDown.Add(OnTouchDown);
			global::Dallato.Util.GetGestureHandlers(base.gameObject).touchUp.Add(OnTouchUp);
		}

		protected override void Setup()
		{
			base.Setup();
			amountText.SetAmount(buffModel.Amount);
			SetupStatus();
			infoText.Text = buffModel.TranslationId;
		}

		/// <summary>
		/// Left empty; this slot's state is set by SetupStatus, which Setup calls.
		/// </summary>
		protected override void SetupState()
		{
		}

		/// <summary>
		/// Equipped takes priority over owned, so an equipped buff shows EQUIPED whatever its
		/// amount. Otherwise an amount above 0 gives NOT_EQUIPED, and 0 or less gives NOT_HAVING.
		/// </summary>
		private void SetupStatus()
		{
			if (buffModel.IsEquipped)
			{
				equipStateSwitch.Switch(ContenstBuffSlotElementStateSwitch.State.EQUIPED);
			}
			else if (buffModel.Amount > 0)
			{
				equipStateSwitch.Switch(ContenstBuffSlotElementStateSwitch.State.NOT_EQUIPED);
			}
			else
			{
				equipStateSwitch.Switch(ContenstBuffSlotElementStateSwitch.State.NOT_HAVING);
			}
		}

		private bool OnClicked(global::Dallato.Input.Events.TapInfo ti)
		{
			// Taps are ignored while the tooltip is open or when the touch turned into a long
			// press. Every path still returns true.
			if (!isMinimenuOpen && !cancelClick)
			{
				if (buffModel.IsEquipped)
				{
					buffUnequipped.Invoke(buffModel);
					return true;
				}
				if (buffModel.Amount > 0)
				{
					// A fish probability buff is not equipped while the current lure is common,
					// but the tap is still consumed.
					if (buffModel.Type != BuffType.FISH_PROBABILITY || equipement.LureModel.Rarity != LureRarity.COMMON)
					{
						// The buff sound is skipped when Model already reports equipped.
						if (!this.Model.IsEquipped)
						{
							Sound.PlaySoundEffect(SoundName.BUFF_SOUND, false);
						}
						buffEquipped.Invoke(buffModel);
					}
					return true;
				}
				// When the buff is neither equipped nor owned, the tap opens the tooltip with
				// buttons instead.
				OpenMiniMenu(true);
			}
			return true;
		}

		private bool OnLongPress(global::Dallato.Input.Events.LongPressInfo ti)
		{
			if (!isMinimenuOpen)
			{
				cancelClick = true;
				OpenMiniMenu(false);
			}
			return true;
		}

		private bool OnTouchDown(global::Dallato.Input.Events.TouchDownInfo ti)
		{
			cancelClick = false;
			return true;
		}

		private bool OnTouchUp(global::Dallato.Input.Events.TouchUpInfo ti)
		{
			if (isMinimenuOpen)
			{
				CloseMinimenu();
			}
			return false;
		}

		private void OpenMiniMenu(bool showButtons)
		{
			windowHasButtons = showButtons;
			isMinimenuOpen = true;
			// With buttons the state switch goes to state 1, and without them to state 2. LEFT
			// puts the tooltip position switch in state 2, and CENTER puts it in state 1.
			stateSwitch.Switch((ContestBuffElementStateSwitch.State)(showButtons ? 1 : 2));
			miniMenuPositionStateSwitch.Switch((BuffTooltipStateSwitch.State)((minimenuPositon == MinimenuPosition.LEFT) ? 2 : 1));
			tooltip.Show();
		}

		private void CloseMinimenu()
		{
			isMinimenuOpen = false;
			tooltip.Hide();
		}
	}
}
