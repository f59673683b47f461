using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils;
using Dallato;
using Dallato.Input;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.Gui
{
    /// <summary>
    /// Touchable button. A touch down presses it and a tap clicks it: a normal button raises
    /// clicked, a toggle button flips its toggle and raises toggled, a disabled one raises only
    /// disabledClicked. The look follows State through the optional ButtonStateSwitch, and the
    /// text follows the id set for the current state.
    /// </summary>
    [ExecuteInEditMode]
    public class Button : MonoBehaviour
    {
        public enum ButtonState
        {
            NORMAL,
            PRESSED,
            TOGGLED,
            DISABLED
        }

        [SerializeField] private ButtonStateSwitch stateSwitch;
        [SerializeField] private TextContent text;
        [SerializeField] private string normalTextId;
        [SerializeField] private string toggledTextId;
        [SerializeField] private string disabledTextId;
        [SerializeField] private bool isToggle;
        [SerializeField] private long vibrationTimeMS;

        public ButtonOrderedDelegate clicked = new ButtonOrderedDelegate();
        public ButtonOrderedDelegate pressed = new ButtonOrderedDelegate();
        public ButtonOrderedDelegate released = new ButtonOrderedDelegate();
        public ButtonOrderedDelegate toggled = new ButtonOrderedDelegate();
        public ButtonOrderedDelegate longPressed = new ButtonOrderedDelegate();
        public ButtonOrderedDelegate disabledClicked = new ButtonOrderedDelegate();

        private bool isEnabled = true;
        [SerializeField] private bool isToggled;
        private bool isPressed;
        private ButtonState state = ButtonState.NORMAL;

        public bool IsToggle { get { return isToggle; } set { isToggle = value; } }
        public bool IsToggled { get { return isToggled; } }
        public bool IsEnabled { get { return isEnabled; } }
        public long VibrationTimeMS { get { return vibrationTimeMS; } set { vibrationTimeMS = value; } }
        public Widget Widget { get { return GetComponent<Widget>(); } }
        public BoxCollider BoxCollider { get { return GetComponent<BoxCollider>(); } }

        public string NormalTextId { get { return normalTextId; } set { normalTextId = value; UpdateText(); } }
        public string ToggledTextId { get { return toggledTextId; } set { toggledTextId = value; UpdateText(); } }
        public string DisabledTextId { get { return disabledTextId; } set { disabledTextId = value; UpdateText(); } }

        protected virtual void Awake()
        {
            if (!Application.isPlaying)
                return;

            GestureHandlers handlers = Util.GetGestureHandlers(gameObject);
            handlers.touchDown.Add(OnTouchDown);
            handlers.touchUp.Add(OnTouchUp);
            handlers.tap.Add(OnTap);
            handlers.longPress.Add(OnLongPress);
            UpdateText();
        }

        private bool OnTouchDown(TouchDownInfo info)
        {
            SetPressed(true);
            return true;
        }

        private bool OnTouchUp(TouchUpInfo info)
        {
            SetPressed(false);
            return true;
        }

        private bool OnTap(TapInfo info)
        {
            Click();
            return true;
        }

        private bool OnLongPress(LongPressInfo info)
        {
            if (isEnabled)
                longPressed.Invoke(this);
            return true;
        }

        /// <summary>
        /// What a tap does: see the class summary.
        /// </summary>
        public void Click()
        {
            if (!isEnabled)
            {
                disabledClicked.Invoke(this);
                return;
            }

            if (vibrationTimeMS > 0 && Game.Instance != null && Game.Instance.VibrationManager != null)
                Game.Instance.VibrationManager.Vibrate(vibrationTimeMS);

            if (isToggle)
            {
                SetToggle(!isToggled);
                toggled.Invoke(this);
            }
            else
            {
                clicked.Invoke(this);
            }
        }

        /// <summary>
        /// Presses or releases the button as a touch would; a disabled button stays unpressed.
        /// </summary>
        public void SetPressed(bool value)
        {
            if (value == isPressed || (value && !isEnabled))
                return;

            isPressed = value;
            UpdateState();
            if (value)
                pressed.Invoke(this);
            else
                released.Invoke(this);
        }

        public void SetEnabled(bool value)
        {
            isEnabled = value;
            if (!value)
                isPressed = false;
            UpdateState();
        }

        public void Enable()
        {
            SetEnabled(true);
        }

        public void Disable()
        {
            SetEnabled(false);
        }

        /// <summary>
        /// Sets the toggle without raising toggled.
        /// </summary>
        public void SetToggle(bool value)
        {
            isToggled = value;
            UpdateState();
        }

        public void Toggle()
        {
            SetToggle(!isToggled);
        }

        public void ToggleOff()
        {
            SetToggle(false);
        }

        /// <summary>
        /// Puts the button into the given state: DISABLED disables it, TOGGLED toggles it on,
        /// NORMAL and PRESSED enable it untoggled.
        /// </summary>
        public void ChangeState(ButtonState newState)
        {
            isEnabled = newState != ButtonState.DISABLED;
            isToggled = newState == ButtonState.TOGGLED;
            isPressed = newState == ButtonState.PRESSED;
            UpdateState();
        }

        /// <summary>
        /// A transparent button keeps taking touches but shows none of its contents.
        /// </summary>
        public void SetupTransparent(bool isTransparent)
        {
            if (!isTransparent)
                return;

            foreach (var content in GetComponentsInChildren<ColorableContent>(true))
            {
                var color = content.Color;
                color.a = 0f;
                content.Color = color;
            }
        }

        /// <summary>
        /// Shows the same text in every state.
        /// </summary>
        public void SetupTextPermanent(string textId)
        {
            normalTextId = toggledTextId = disabledTextId = textId;
            SetText(textId);
        }

        /// <summary>
        /// Shows the text of the given lockit id.
        /// </summary>
        public virtual void SetText(string textId)
        {
            if (text != null)
                text.Text = Lockit.GetLockit(textId);
        }

        private void UpdateState()
        {
            if (!isEnabled)
                state = ButtonState.DISABLED;
            else if (isPressed)
                state = ButtonState.PRESSED;
            else if (isToggled)
                state = ButtonState.TOGGLED;
            else
                state = ButtonState.NORMAL;

            if (stateSwitch != null)
                stateSwitch.Switch(state);
            UpdateText();
        }

        private void UpdateText()
        {
            string id = !isEnabled && !string.IsNullOrEmpty(disabledTextId) ? disabledTextId
                : isToggled && !string.IsNullOrEmpty(toggledTextId) ? toggledTextId
                : normalTextId;
            if (!string.IsNullOrEmpty(id))
                SetText(id);
        }
    }
}
