/*
 * Shows a new-content notice with reload, skip and close buttons, and exposes the choice through
 * the reload and skip delegates. When the model forces a reload, skip and close are hidden and
 * close is wired to reload.
 */
using Assets.Code.Gui;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class NewContentWindow : Window, ISetupable<NewContentMessage>
	{
		[SerializeField] private ButtonInjector skipButton;
		[SerializeField] private ButtonInjector reloadButton;
		[SerializeField] private ButtonInjector closeButton;
		[SerializeField] private PackLayout packLayout;

		public OrderedDelegate reload = new OrderedDelegate();
		public OrderedDelegate skip = new OrderedDelegate();

		public void Setup(NewContentMessage model)
		{
			reloadButton.clicked += reload;
			skipButton.clicked += skip;
			// The close button reuses one of the two delegates, so closing counts as reload when
			// it is forced and as skip otherwise.
			closeButton.clicked += model.IsReloadForced ? reload : skip;
			skipButton.gameObject.SetActive(!model.IsReloadForced);
			closeButton.gameObject.SetActive(!model.IsReloadForced);
			packLayout.Revalidate();
		}
	}
}
