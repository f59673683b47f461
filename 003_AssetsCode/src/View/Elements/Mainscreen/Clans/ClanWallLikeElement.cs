/*
 * Like control for a wall post: Setup shows the like count and enables or disables the button, and
 * a click raises liked.
 */
using System;
using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Clans
{
	public class ClanWallLikeElement : MonoBehaviour, ISetupable<int, bool>
	{
		[SerializeField] private Button likeButton;
		[SerializeField] private TextContent likesCountText;

		/// <summary>
		/// Starts with an empty handler so liked() can be called with no subscribers.
		/// </summary>
		public event Action liked = () => { };
		private void Awake()
		{
			likeButton.clicked += OnLikeButtonClicked;
		}

		public void Setup(int numOfLikes, bool isAvailable)
		{
			likeButton.SetEnabled(isAvailable);
			likesCountText.Text = numOfLikes.ToString();
		}

		private void OnLikeButtonClicked(Button button)
		{
			liked();
		}
	}
}
