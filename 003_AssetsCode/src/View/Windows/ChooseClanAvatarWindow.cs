/*
 * Setup rebuilds the avatar grid from scratch and shows the current avatar in a separate element.
 * A tap in the grid updates that element before avatarChoosen is raised, so the preview follows
 * the choice without another Setup.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Content;
using Assets.Code.View.Elements.Mainscreen.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// Grid of all clan avatars; the current one is highlighted and a tap on any reports it.
	/// </summary>
	public class ChooseClanAvatarWindow : Window, ISetupable<ChooseClanAvatarWindow.Model>
	{
		public class Model
		{
			public IEnumerable<ClanAvatarContentModel> allAvatars;
			public ClanAvatarContentModel currentAvatar;
		}

		public OrderedDelegate<ClanAvatarContentModel> avatarChoosen = new OrderedDelegate<ClanAvatarContentModel>();

		[SerializeField]
		private PackLayout avatarsLayout;
		[SerializeField]
		private ClanAvatarElement avatarPrefab;
		[SerializeField]
		private ClanAvatarElement currentAvatarElement;

		private readonly List<ClanAvatarElement> avatars = new List<ClanAvatarElement>();

		public void Setup(Model model)
		{
			// The list owns the instances made by earlier calls; destroying and clearing them
			// keeps repeated Setup calls from stacking duplicates.
			avatars.ForEach(a => Destroy(a.gameObject));
			avatars.Clear();

			foreach (ClanAvatarContentModel avatar in model.allAvatars)
			{
				ClanAvatarElement element = Instantiate(avatarPrefab, avatarsLayout.transform);
				element.Setup(avatar);
				element.clicked += OnAvatarClicked;
				avatars.Add(element);
			}
			// Runs once, after all elements are created, so the layout arranges the full set.
			avatarsLayout.Revalidate();

			currentAvatarElement.Setup(model.currentAvatar);
		}

		private void OnAvatarClicked(ClanAvatarContentModel avatar)
		{
			currentAvatarElement.Setup(avatar);
			avatarChoosen.Invoke(avatar);
		}
	}
}
