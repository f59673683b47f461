namespace Assets.Code.View.TabbedPanels
{
	/// <summary>
	/// Tab panel whose subclasses only build their content from the model.
	/// </summary>
	public abstract class SimpleTabbedWindowPanel<T> : TabbedWindowPanel<T>
	{
		public override void Setup(T data)
		{
			SetupPanel(data);
		}

		protected abstract void SetupPanel(T data);
	}
}
