/*
 * Shows one buff in the contest screen with its owned amount and equip state, and turns gestures
 * on it into buy, equip and unequip callbacks for its owner. Setup fills the amount, text and
 * equip-state switch from buffModel. The gesture handlers registered in Start share the
 * isMinimenuOpen and cancelClick flags. A touch down clears cancelClick, while a long press sets
 * it and opens the menu without buttons, so the tap that ends that touch is ignored. A touch up
 * closes any open menu.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Buffs
{
	public class ContestBuffSlotElement : AbstractBuffSlotElement
	{

		public enum MinimenuPosition
		{
			LEFT, CENTER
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
		private LockitTextContent infoText;

		[SerializeField]
		private Mainscreen.TooltipElement tooltip;

		private MinimenuPosition minimenuPositon;
		private bool isMinimenuOpen;
		private bool cancelClick;
		private bool windowHasButtons;

		public ContestBuffSlotElement()
		{
		}

		public void SetMinimenuPosition(MinimenuPosition minimenuPositon)
		{
			this.minimenuPositon = minimenuPositon;
		}

		/// <summary>
		/// Each callback is optional and is checked for null before it is raised.
		/// </summary>
		public System.Action<BuffModel> buffBought;
		public System.Action<BuffModel> buffEquiped;
		public System.Action<BuffModel> buffUnequiped;

		private void Start()
		{
			buyButton.clicked += OnBuyButtonClicked;
			base.gameObject.GetGestureHandlers().tap.Add(OnClicked);
			base.gameObject.GetGestureHandlers().longPress.Add(OnLongPress);
			base.gameObject.GetGestureHandlers().touchDown.Add(OnTouchDown);
			base.gameObject.GetGestureHandlers().touchUp.Add(OnTouchUp);
		}

		protected override void Setup()
		{
			base.Setup();
			amountText.SetAmount(buffModel.Amount);
			SetupStatus();
			infoText.Text = buffModel.TranslationId;
		}

		protected override void SetupState()
		{
		}

		private void SetupStatus()
		{
			// Equipped takes priority over amount, so an equipped buff shows EQUIPED even when
			// Amount is 0. Otherwise an Amount above 0 gives NOT_EQUIPED, and 0 or less gives
			// NOT_HAVING.
			if (buffModel.IsEquipped)
			{
				equipStateSwitch.Switch(ContenstBuffSlotElementStateSwitch.State.EQUIPED);
				return;
			}

			if (buffModel.Amount > 0)
			{
				equipStateSwitch.Switch(ContenstBuffSlotElementStateSwitch.State.NOT_EQUIPED);
				return;
			}

			equipStateSwitch.Switch(ContenstBuffSlotElementStateSwitch.State.NOT_HAVING);
		}

		private bool OnClicked(TapInfo ti)
		{
			// The tap is ignored while the menu is open or after a long press in the same touch.
			// The cases follow SetupStatus: an equipped buff is unequipped, an owned one is
			// equipped, and one not owned opens the menu with buttons, where the buy button raises
			// buffBought.
			if (!isMinimenuOpen && !cancelClick)
			{
				if (buffModel.IsEquipped)
				{
					if (buffUnequiped != null)
					{
						buffUnequiped(buffModel);
					}

					return true;
				}

				if (buffModel.Amount > 0)
				{
					if ((buffModel.Type == BuffType.FISH_PROBABILITY)
						&& (equipement.LureModel.Rarity == LureRarity.COMMON)
						)
					{
						// invalid combination
						return true;
					}

					if (buffEquiped != null)
					{
						if (!Model.IsEquipped)
						{
							Sound.PlaySoundEffect(SoundName.BUFF_SOUND);
						}

						buffEquiped(buffModel);

					}

					return true;
				}

				OpenMiniMenu(true);
			}
			return true;
		}

		private bool OnLongPress(LongPressInfo ti)
		{
			if (!isMinimenuOpen)
			{
				cancelClick = true;
				OpenMiniMenu(false);
			}
			return true;
		}

		private bool OnTouchDown(TouchDownInfo ti)
		{
			cancelClick = false;
			return true;
		}

		private bool OnTouchUp(TouchUpInfo ti)
		{
			if (isMinimenuOpen)
			{
				CloseMinimenu();
			}
			return false;
		}

		private void OnBuyButtonClicked()
		{
			if (buffBought != null)
			{
				buffBought(buffModel);
			}
		}

		private void OpenMiniMenu(bool showButtons)
		{
			windowHasButtons = showButtons;
			// OnTouchUp reads this flag to hide the tooltip when the finger lifts, whichever
			// gesture opened it.
			isMinimenuOpen = true;

			stateSwitch.Switch(
					showButtons ?
						ContestBuffElementStateSwitch.State.BASIC :
						ContestBuffElementStateSwitch.State.BASIC_NO_BUTTONS
					);

			miniMenuPositionStateSwitch.Switch(
				minimenuPositon == MinimenuPosition.LEFT
					? BuffTooltipStateSwitch.State.BASIC
					: BuffTooltipStateSwitch.State.TOOLTIP_LEFT
			);

			tooltip.Show();
		}

		private void CloseMinimenu()
		{
			isMinimenuOpen = false;
			tooltip.Hide();
		}
	}
}
