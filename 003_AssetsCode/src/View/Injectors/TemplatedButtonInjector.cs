using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Dallato;

namespace Assets.Code.View.Injectors
{
	/// <summary>
	/// Injects a button and re-raises its clicks and toggles without the button argument, so
	/// windows subscribe to the injector before or after the instance exists.
	/// </summary>
	public class TemplatedButtonInjector<T> : TemplatedInjector<T> where T : Button
	{
		public OrderedDelegate clicked = new OrderedDelegate();

		/// <summary>
		/// Raised with the toggle state the button has after the toggle.
		/// </summary>
		public OrderedDelegate<bool> toggled = new OrderedDelegate<bool>();

		/// <summary>
		/// Write-only: they go straight to the button, as on the advanced injector.
		/// </summary>
		public string NormalTextId { set { Component.NormalTextId = value; } }
		public string ToggledTextId { set { Component.ToggledTextId = value; } }
		public string DisabledTextId { set { Component.DisabledTextId = value; } }

		protected override void InitInstance()
		{
			base.InitInstance();
			Component.clicked += OnComponentClicked;
			Component.toggled += OnComponentToggled;
		}

		private void OnComponentClicked(Button button)
		{
			clicked.Invoke();
		}

		private void OnComponentToggled(Button button)
		{
			toggled.Invoke(button.IsToggled);
		}
	}
}
