/*
 * Shows the clan-invite control in one of three states, set by a
 * GameStateMachine.InvitationToClanPossibility value, by driving two toggle switches. Awake marks
 * the model NONE and snaps the switches to NOT_POSSIBLE with no transition. The first Setup call
 * after that uses the transitioned Switch, and every later call jumps straight to the new state.
 * Clicking the invite button raises the parameterless invite event.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.StateMachines;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class InviteClanElement : MonoBehaviour, ISetupable<GameStateMachine.InvitationToClanPossibility>
    {
        [SerializeField]
        ToggleStateSwitch inviteSwitch;

        [SerializeField]
        ToggleStateSwitch inviteOrInfoClanSwitch;

        [SerializeField]
        Button inviteButton;

        GameStateMachine.InvitationToClanPossibility model;

        /// <summary>
        /// The empty default handler lets invite() be called with no subscribers.
        /// </summary>
        public event Action invite = () => {};

        void Awake()
        {
            inviteButton.clicked += OnInviteButtonClicked;

            // NONE here means Setup has not run yet; Setup reads this to choose between Switch and
            // SwitchImmediately.
            model = GameStateMachine.InvitationToClanPossibility.NONE;
			SwitchImmediately (GameStateMachine.InvitationToClanPossibility.NOT_POSSIBLE);
        }

        void OnInviteButtonClicked(Button button)
        {
            invite();
        }

        public void Setup(GameStateMachine.InvitationToClanPossibility model)
        {
            // Only the first Setup after Awake uses Switch; every later call uses
            // SwitchImmediately, even one that repeats the current value.
            if(this.model == GameStateMachine.InvitationToClanPossibility.NONE)
            {
                Switch(model);
            }
            else
            {
                SwitchImmediately(model);
            }

            // The value is stored after switching, so the NONE test above always sees the previous
            // value.
            this.model = model;
        }

        /// <summary>
        /// Uses the same three-case mapping as SwitchImmediately, but through each switch's Switch
        /// method with booleans; NONE and any other value change nothing.
        /// </summary>
        public void Switch(GameStateMachine.InvitationToClanPossibility model)
        {
            switch(model)
            {
                case GameStateMachine.InvitationToClanPossibility.ALREADY_SENT:
                    inviteOrInfoClanSwitch.Switch(false);
                    inviteSwitch.Switch(true);
                    break;
                case GameStateMachine.InvitationToClanPossibility.OK:
                    inviteOrInfoClanSwitch.Switch(false);
                    inviteSwitch.Switch(false);
                    break;
                case GameStateMachine.InvitationToClanPossibility.NOT_POSSIBLE:
                    inviteOrInfoClanSwitch.Switch(true);
                    inviteSwitch.Switch(false);
                    break;
            }
        }

        /// <summary>
        /// ALREADY_SENT sets invite ON and info OFF. NOT_POSSIBLE sets info ON and invite OFF. OK sets both OFF. Any
        /// other value leaves them unchanged.
        /// </summary>
        public void SwitchImmediately(GameStateMachine.InvitationToClanPossibility model)
        {
			switch(model)
			{
			case GameStateMachine.InvitationToClanPossibility.ALREADY_SENT:
				inviteOrInfoClanSwitch.SwitchImmediately(ToggleStateSwitch.State.OFF);
				inviteSwitch.SwitchImmediately(ToggleStateSwitch.State.ON);
				break;
			case GameStateMachine.InvitationToClanPossibility.OK:
				inviteOrInfoClanSwitch.SwitchImmediately(ToggleStateSwitch.State.OFF);
				inviteSwitch.SwitchImmediately(ToggleStateSwitch.State.OFF);
				break;
			case GameStateMachine.InvitationToClanPossibility.NOT_POSSIBLE:
				inviteOrInfoClanSwitch.SwitchImmediately(ToggleStateSwitch.State.ON);
				inviteSwitch.SwitchImmediately(ToggleStateSwitch.State.OFF);
				break;
			}
        }
    }
}
