/*
 * Shows whether the player can be invited to a clan, using two toggle switches driven by an
 * InvitationToClanPossibility value. Awake wires the invite button to the public invite delegate
 * and sets the NOT_POSSIBLE look at once, while the stored model is NONE. Setup then chooses the
 * path: the first real value goes through Switch, and every later value goes through
 * SwitchImmediately. Both switch methods map the three values to the same ON/OFF pair and ignore
 * any other value.
 */
using Dallato;
using Assets.Code.Gui;
using UnityEngine;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Gui.StateSwitches;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class InviteClanElement : MonoBehaviour, ISetupable<InvitationToClanPossibility>
    {
        [SerializeField] private ToggleStateSwitch inviteSwitch;
        [SerializeField] private ToggleStateSwitch inviteOrInfoClanSwitch;
        [SerializeField] private Button inviteButton;

        /// <summary>
        /// Last value given to Setup; NONE marks that no real value has been set since Awake.
        /// </summary>
        private InvitationToClanPossibility model;

        public OrderedDelegate invite = new OrderedDelegate();

        private void Awake()
        {
            inviteButton.clicked += invite;
            // NONE must be stored before Setup runs so that the first Setup call takes the Switch
            // path.
            model = InvitationToClanPossibility.NONE;
            SwitchImmediately(InvitationToClanPossibility.NOT_POSSIBLE);
        }

        public void Setup(InvitationToClanPossibility model)
        {
            // The first value after Awake uses the switches' Switch calls; later values use
            // SwitchImmediately. If Setup receives NONE, neither switch statement has a case for
            // it, so nothing changes and the next call again takes the Switch path.
            if(this.model == InvitationToClanPossibility.NONE)
            {
                Switch(model);
            }
            else
            {
                SwitchImmediately(model);
            }

            this.model = model;
        }

        /// <summary>
        /// Mapping: ALREADY_SENT turns inviteOrInfo off and invite on, OK turns both off,
        /// NOT_POSSIBLE turns inviteOrInfo on and invite off.
        /// </summary>
        public void Switch(InvitationToClanPossibility model)
        {
            switch (model)
            {
                   case InvitationToClanPossibility.ALREADY_SENT:
                    inviteOrInfoClanSwitch.Switch(false);
                    inviteSwitch.Switch(true);
                    break;
                case InvitationToClanPossibility.OK:
                    inviteOrInfoClanSwitch.Switch(false);
                    inviteSwitch.Switch(false);
                    break;
                case InvitationToClanPossibility.NOT_POSSIBLE:
                    inviteOrInfoClanSwitch.Switch(true);
                    inviteSwitch.Switch(false);
                    break;
            }
        }

        /// <summary>
        /// Same mapping as Switch, but through SwitchImmediately with explicit ON/OFF states. Any
        /// value without a case, such as NONE, leaves both switches unchanged.
        /// </summary>
        public void SwitchImmediately(InvitationToClanPossibility model)
        {
            switch (model)
            {
                case InvitationToClanPossibility.ALREADY_SENT:
                    inviteOrInfoClanSwitch.SwitchImmediately(ToggleStateSwitch.State.OFF);
                    inviteSwitch.SwitchImmediately(ToggleStateSwitch.State.ON);
                    break;
                case InvitationToClanPossibility.OK:
                    inviteOrInfoClanSwitch.SwitchImmediately(ToggleStateSwitch.State.OFF);
                    inviteSwitch.SwitchImmediately( ToggleStateSwitch.State.OFF);
                    break;
                case InvitationToClanPossibility.NOT_POSSIBLE:
                    inviteOrInfoClanSwitch.SwitchImmediately(ToggleStateSwitch.State.ON);
                    inviteSwitch.SwitchImmediately(ToggleStateSwitch.State.OFF);
                    break;
            }
        }
    }
}
