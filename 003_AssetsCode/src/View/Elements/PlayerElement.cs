/*
 * Renders a player summary (name, flag, rank, avatar, trophies, league, level and clan badge) and
 * opens the player's profile or clan when tapped. OnModelChanged null-checks most serialized parts
 * before filling them, so a prefab can leave pieces out. Avatars arrive asynchronously, either
 * from Facebook or from an asset bundle. The callbacks skip the update if the component has been
 * destroyed, and for Facebook also if the model now holds a different user, so a late reply cannot
 * overwrite a newer player. SetupForClanWall fills the same fields from a clan-wall message,
 * without assigning the model and without most null checks.
 */
using UnityEngine;
using Dallato;
using Dallato.Input.Events;

using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements
{
    public class PlayerElement : SetupableElement<PlayerProfileModel>
    {		
		[SerializeField] private TextContent nameText;
		[SerializeField] private AssetBundleSpriteQuadContent flag;
		[SerializeField] private TextContent rank;
		[SerializeField] private SpriteQuadContent avatar;
		[SerializeField] private TextContent thropiesText;
		[SerializeField] private LeagueIconElement league;
        [SerializeField] private PlayerLevelElementInjector levelElement;
        [SerializeField] private LeagueIconElementInjector leagueInjector;

        [SerializeField] public ToggleStateSwitch clanOnOff;
        [SerializeField] public TextContent textClanName;
        [SerializeField] public AssetBundleSpriteQuadContent spriteClanLogo;
        [SerializeField] Button clanButton;

		/// <summary>
		/// Captured in Awake from the avatar's starting sprite; ClearAvatar and SetupForClanWall
		/// restore it.
		/// </summary>
		private Sprite defaultAvatar;
        /// <summary>
        /// Found lazily in the parents on first need and cached; ShowPlayerProfile falls back to
        /// the top window.
        /// </summary>
        private Window window;

        [SerializeField]
        private bool showPlayerProfileOnClick = true;

        /// <summary>
        /// When true, every setup resets the avatar to the default before loading; when false, the
        /// previous sprite stays until the new one arrives.
        /// </summary>
        [SerializeField]
        private bool alwaysClearAwatar = true;
				
		private void Awake() 
		{
			if (avatar != null)
			{
				defaultAvatar = avatar.Sprite;
				// Taps on the avatar and taps on the whole object (added below) both go to
				// ShowPlayerProfile.
				avatar.gameObject.GetGestureHandlers().tap.Add( ShowPlayerProfile );
			}

            if (clanButton != null)
            {
                clanButton.clicked += OnClanTap;
            }

            gameObject.GetGestureHandlers().tap.Add( ShowPlayerProfile );
        }

        /// <summary>
        /// Only sets the flag that ShowPlayerProfile checks; the tap handlers stay registered
        /// either way.
        /// </summary>
        public void AllowTapPlayer(bool allow)
        {
            showPlayerProfileOnClick = allow;
        }

        private void OnClanTap(Button button)
        {
            // The clan button does nothing for a player outside a clan; unlike ShowPlayerProfile,
            // there is no top-window fallback here.
            if(model.IsInClan)
            {
                if(window == null)
                {
                    window = GetComponentInParent<Window>();
                }
                window.OnClanClicked(model.ClanId);
            }
        }

        protected override void OnModelChanged() 
        {
            if (nameText != null)
            {
                nameText.Text = model.Name;
            }
            if (flag != null)
            {
                flag.AssetBundleEntryModel = AssetBundleEntryModel.GetFlagAssetBundleEntry(model.Country);
            }
            if (rank != null)
            {
                rank.Text = model.Rank.ToString();
            }
            // The avatar is cleared before any load starts, so the default never replaces a sprite
            // that has already arrived.
            if (alwaysClearAwatar)
            {
                ClearAvatar();
            }
            if (avatar != null)
            {
                // A Facebook id takes priority; the asset-bundle avatar is used only when the id
                // is null or empty. If neither is available, the avatar is left as is.
                if(!string.IsNullOrEmpty(model.FacebookUserId))
                {
                    // The (string, Sprite) overload handles this reply and checks it against the
                    // current model's Facebook id.
                    FacebookUtils.GetAvatar(model.FacebookUserId, OnAvatarLoaded);
                }
                else if (model.Avatar != null)
                {
                    Asset.LoadAssetFromAssetBundle<Sprite>(Model.Avatar.DefaultModel, OnAvatarLoaded);
                }
            }
            if (thropiesText != null)
            {
                thropiesText.Text = model.Trophies.ToString();
            }
			if (league != null)
			{
				league.Setup(model.League);
			}
			if (levelElement != null)
			{
				levelElement.Component.Setup(model.Level);
			}
            if (leagueInjector != null)
            {
                leagueInjector.Component.Setup(model.League);
            }
            // In-clan players get the badge switched on with name and logo; the logo is optional,
            // but textClanName must be assigned whenever clanOnOff is.
            if (clanOnOff != null)
            {
                if(model.IsInClan)
                {
                    clanOnOff.Switch(true);
                    textClanName.Text = model.ClanName;
                    if(spriteClanLogo != null)
                        spriteClanLogo.AssetBundleEntryModel = model.ClanAvatar.Icon;
                }
                else
                {
                    clanOnOff.Switch(false);
                }
            }
        }

        public void ClearAvatar()
        {
            if (avatar != null)
            {
                avatar.Sprite = defaultAvatar;
            }
        }

        /// <summary>
        /// A failed load is ignored, leaving whatever sprite is shown.
        /// </summary>
        private void OnAvatarLoaded(LoadDataResult<Sprite> obj)
        {
            if (obj.isSuccess)
            {
                OnAvatarLoaded(obj.data);
            }
        }

        private void OnAvatarLoaded(string facebookId, Sprite avatarSprite)
        {
            // Unity's equality makes a destroyed component compare equal to null, so late replies
            // are dropped. The id test covers reuse: if the element was set to player B before A's
            // avatar came back, A's sprite is discarded.
            if(this != null && model != null && model.FacebookUserId == facebookId)
            {
                OnAvatarLoaded(avatarSprite);
            }
        }

        private void OnAvatarLoaded(Sprite avatarSprite)
        {
            if(this != null)
            {
                avatar.Sprite = avatarSprite;
            }
        }

        /// <summary>
        /// Looks for the window first in the parents, then falls back to WindowManager.TopWindow;
        /// every path returns true.
        /// </summary>
        private bool ShowPlayerProfile(TapInfo tap)
        {
            // When taps are disallowed, nothing opens.
            if (!showPlayerProfileOnClick)
            {
                return true;
            }
            
            if (window == null)
            {
                window = GetComponentInParent<Window>();
            }

            if (window == null)
            {
                window = Game.Instance.WindowManager.TopWindow;
            }


            window.OpenPlayerProfile(model.Id);

            return true;
        }

        /// <summary>
        /// Deactivates the level object; later setups still call Setup on its component.
        /// </summary>
        public void HideLevel()
        {
            if (levelElement!=null)
            {
                levelElement.gameObject.SetActive(false);
            }
        }


		/// <summary>
		/// Fills the fields from a clan-wall entry without assigning model, so taps and OnClanTap
		/// still act on the last model set. Here the serialized parts are not null-checked,
		/// trophies come from the entry itself rather than from Profile, and the Facebook reply is
		/// compared with this entry's id.
		/// </summary>
		public void SetupForClanWall(ClanDuelResultWallMessage.PlayerModel playerModel)
		{
			nameText.Text = playerModel.Profile.Name;
			flag.AssetBundleEntryModel = AssetBundleEntryModel.GetFlagAssetBundleEntry(playerModel.Profile.Country);
			rank.Text = playerModel.Profile.Rank.ToString();
            if (alwaysClearAwatar)
			{
				avatar.Sprite = defaultAvatar;
            }
            if (!string.IsNullOrEmpty(playerModel.Profile.FacebookUserId))
            {
                FacebookUtils.GetAvatar(playerModel.Profile.FacebookUserId, delegate(string facebookId, Sprite avatarSprite)
                {
                    if (playerModel.Profile.FacebookUserId == facebookId)
                    {
                        OnAvatarLoaded(avatarSprite);
                    }
                });
            }
            else if (playerModel.Profile.Avatar != null)
            {
                Asset.LoadAssetFromAssetBundle<Sprite>(playerModel.Profile.Avatar.DefaultModel, delegate(LoadDataResult<Sprite> obj)
                {
                    if (obj.isSuccess)
                    {
                        OnAvatarLoaded(obj.data);
                    }
                });
            }				
			thropiesText.text = playerModel.Trophies.ToString();
			// With a null league, both league displays keep their previous content.
			if (playerModel.Profile.League != null)
			{
				league.Setup(playerModel.Profile.League);
				if (leagueInjector!=null)
				{
					leagueInjector.Component.Setup(playerModel.Profile.League);
				}
			}            
			levelElement.Component.Setup(playerModel.Profile.Level);

            if (playerModel.Profile.IsInClan)
            {
                clanOnOff.Switch(true);
                textClanName.Text = playerModel.Profile.ClanName;
                spriteClanLogo.AssetBundleEntryModel = playerModel.Profile.ClanAvatar.Icon;
            }
            else
            {
                clanOnOff.Switch(false);
            }

        }


    }
}
