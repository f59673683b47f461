/*
 * Awake registers the tap handler, Setup stores the avatar and shows its icon, SetupLeague shows
 * or hides the frame on its own, and SetClickable decides whether taps get through. A tap reports
 * whatever avatar was set up last, null included.
 */
using System;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Clans;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Clans
{
	/// <summary>
	/// A clan's avatar with its league frame. When clickable, a tap reports the shown avatar.
	/// </summary>
	public class ClanAvatarElement : MonoBehaviour, ISetupable<ClanAvatarContentModel>
	{
		/// <summary>
		/// Null while nobody listens, which is why OnTap checks it.
		/// </summary>
		public event Action<ClanAvatarContentModel> clicked;

		[SerializeField]
		private AssetBundleSpriteQuadContent avatarIcon;
		[SerializeField]
		private AssetBundleSpriteQuadContent leagueIcon;

		private ClanAvatarContentModel avatar;
		/// <summary>
		/// Starts true, so taps are reported until SetClickable(false).
		/// </summary>
		private bool clickable = true;

		public ClanAvatarContentModel Model
		{
			get { return avatar; }
		}

		private void Awake()
		{
			gameObject.GetGestureHandlers().tap.Add(OnTap);
		}

		public void Setup(ClanAvatarContentModel avatar)
		{
			this.avatar = avatar;
			// With a null avatar the icon is hidden and keeps its previous entry model.
			avatarIcon.gameObject.SetActive(avatar != null);
			if (avatar != null)
			{
				avatarIcon.AssetBundleEntryModel = avatar.Icon;
			}
		}

		public void Setup(ClanModel clan)
		{
			// The clan itself must not be null; a null Avatar hides the icon.
			Setup(clan.Avatar);
		}

		/// <summary>
		/// A player outside any league shows no frame.
		/// </summary>
		public void SetupLeague(ClanLeagueContentModel league)
		{
			leagueIcon.gameObject.SetActive(league != null);
			if (league != null)
			{
				leagueIcon.AssetBundleEntryModel = league.Icon;
			}
		}

		public void SetClickable(bool clickable)
		{
			this.clickable = clickable;
		}

		/// <summary>
		/// Returns false when not clickable, and true otherwise, even when nobody listens to
		/// clicked.
		/// </summary>
		private bool OnTap(TapInfo tapInfo)
		{
			if (!clickable)
			{
				return false;
			}
			if (clicked != null)
			{
				clicked(avatar);
			}
			return true;
		}
	}
}
