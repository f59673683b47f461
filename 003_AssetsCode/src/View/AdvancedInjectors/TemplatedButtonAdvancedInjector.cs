/*
 * Configures a Button-derived component from inspector fields and re-exposes its events. AfterInit
 * pushes the text ids, the vibration time, the initial state, toggle mode and transparency into
 * the component. It optionally replaces the auto-sized collider with a fixed box, then subscribes
 * private handlers that relay the component's clicked, pressed, toggled and long-press events as
 * parameterless events, or as a bool for toggles, so listeners never see the Button argument.
 */
using System;
using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.AdvancedInjectors
{
	public class TemplatedButtonAdvancedInjector<T> : TemplatedAdvancedInjector<T>, ButtonActionEvent where T : Button
	{
		[SerializeField]
		private string normalTextId;

		[SerializeField]
		private string toggledTextId;

		[SerializeField]
		private string disabledTextId;

		[SerializeField]
		private long vibrationTimeMS;

		[SerializeField]
		private Button.ButtonState buttonState;

		[SerializeField]
		private bool setCustomBoxCollider;

		[SerializeField]
		private float customBoxColliderWidth;

		[SerializeField]
		private float customBoxColliderHeight;

		[SerializeField]
		private float customBoxColliderOffsetX;

		[SerializeField]
		private float customBoxColliderOffsetY;

		[SerializeField]
		private bool isToggle;

		[SerializeField]
		private bool isTransparent;

		/// <summary>
		/// These write-only setters go straight to Component, so they only work once the base has a
		/// component to return.
		/// </summary>
		public string NormalTextId {set {Component.NormalTextId = value;}}
		public string ToggledTextId {set {Component.ToggledTextId = value;}}
		public string DisabledTextId {set {Component.DisabledTextId = value;}}
		public event Action clicked;
		public event Action pressed;
		public event Action<bool> toggled;
		public event Action longPressed;

		private void OnClicked(Button button)
		{
			// The null check lets the button fire when no one has subscribed; the same guard
			// appears in each relay handler.
			if (clicked != null)
				clicked();
		}

		private void OnPressed(Button button)
		{
			if (pressed != null)
				pressed();
		}

		private void OnToggled(Button button)
		{
			// Reads the toggle state from the button at event time, so listeners get the state
			// after the toggle.
			if (toggled != null)
				toggled(button.IsToggled);
		}

		private void OnLongPressed(Button button)
		{
			if (longPressed != null)
				longPressed();
		}

		protected override void AfterInit()
		{
			base.AfterInit();
			Component.NormalTextId = normalTextId;
			Component.ToggledTextId = toggledTextId;
			Component.DisabledTextId = disabledTextId;
			Component.VibrationTimeMS = vibrationTimeMS;
			// State and collider are set before the handlers subscribe, so any events these calls
			// raise are not relayed.
			Component.ChangeState(buttonState);
			SetupBoxCollider();
			Component.clicked += OnClicked;
			Component.pressed += OnPressed;
			Component.toggled += OnToggled;
			Component.longPressed += OnLongPressed;
			Component.IsToggle = isToggle;
			Component.SetupTransparent(isTransparent);
		}

		private void SetupBoxCollider()
		{
			// With the flag off, the widget's existing collider settings are left untouched.
			if (setCustomBoxCollider) {
				Component.Widget.isColliderEnabled = true;
				// Auto-resize is turned off so the widget does not overwrite the custom size set
				// below.
				Component.Widget.isColliderAutoResizeEnabled = false;
				// Math.Abs keeps the box size positive even for negative inspector values, while
				// the center below keeps their sign.
				Component.BoxCollider.size = new Vector3(Math.Abs(customBoxColliderWidth),
					Math.Abs(customBoxColliderHeight),
					Math.Abs(Component.Widget.Depth));
				// Shifts the center so the box stays over the widget for any pivot. For example,
				// width 100 with pivot x 0 gives center x 50 plus offsetX, and pivot x 0.5 gives
				// just offsetX.
				Component.BoxCollider.center = new Vector3(customBoxColliderWidth * (0.5f - Component.Widget.Pivot.x) + customBoxColliderOffsetX,
					customBoxColliderHeight * (0.5f - Component.Widget.Pivot.y) + customBoxColliderOffsetY,
					Component.Widget.Depth * (0.5f - Component.Widget.Pivot.z));
			}
		}
	}
}
