/*
 * Shows a player's profile summary (name, flag, rank, avatar, trophies, league, level and optional
 * clan info) from a PlayerProfileModel. Most serialized parts are optional, and each is filled
 * only when assigned. OnModelChanged fills these views and starts an avatar load, either from the
 * player's Facebook id or from the model's avatar asset. The load returns through a chain of
 * OnAvatarLoaded overloads that drop results for a destroyed element or a changed model. Taps on
 * the element or its avatar raise clicked and can open the player profile, and a clan button tap
 * asks the parent Window to show the clan. The parent Window is looked up lazily and shared by
 * both paths.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen.Clans;
using Dallato;
using UnityEngine;
using UnityEngine.Serialization;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class PlayerElement : SetupableElement<PlayerProfileModel>
    {
        [SerializeField] private bool       showPlayerProfileOnClick = true;
        [SerializeField] private TextContent nameText;
        [SerializeField] private AssetBundleSpriteQuadContent flag;
        [SerializeField] private TextContent rank;
        /// <summary>
        /// FormerlySerializedAs keeps values that were saved under the older field name.
        /// </summary>
        [FormerlySerializedAs("alwaysClearAwatar")]
        [SerializeField] private bool       alwaysClearAvatar        = true;
        [SerializeField] private SpriteQuadContent avatar;
        [FormerlySerializedAs("thropiesText")]
        [SerializeField] private TextContent trophiesText;
        [SerializeField] private LeagueIconElement league;
        [SerializeField] private PlayerLevelElementInjector levelElement;
        [SerializeField] private LeagueIconElementInjector leagueInjector;        
        [SerializeField] private PlayerLevelElement level;

        [Header("Clan")]
        [SerializeField] public ToggleStateSwitch clanOnOff;
        [SerializeField] private Button clanButton;
        [SerializeField] public TextContent textClanName;
        [SerializeField] private ClanAvatarElement clanAvatarElement;
        [SerializeField] private ClanAvatarElementInjector clanAvatarElementInjector;        
        [SerializeField] public AssetBundleSpriteQuadContent spriteClanLogo;

        /// <summary>
        /// Sprite the avatar had in the prefab, captured in Awake and restored by ClearAvatar.
        /// </summary>
        private Sprite defaultAvatar;
        public OrderedDelegate<PlayerProfileModel> clicked = new OrderedDelegate<PlayerProfileModel>();

        /// <summary>
        /// Parent window, cached on first use by either OnClanTap or ShowPlayerProfile, whichever
        /// runs first.
        /// </summary>
        private Window window;

        void Awake()
        {
            if (avatar != null)
            {
                defaultAvatar = avatar.Sprite;
                // The avatar and the whole element both get a tap handler, and both go to
                // ShowPlayerProfile.
                global::Dallato.Util.GetGestureHandlers(avatar.gameObject).tap.Add(ShowPlayerProfile);
            }

            if (clanButton != null)
            {
                clanButton.clicked += OnClanTap;
            }
            
            global::Dallato.Util.GetGestureHandlers(gameObject).tap.Add(ShowPlayerProfile);
        }
        
        public void AllowTapPlayer(bool allow)
        {
            showPlayerProfileOnClick = allow;
        }

        public void HideLevel()
        {
            levelElement?.gameObject.SetActive(false);
        }

        /// <summary>
        /// Does nothing for players without a clan; otherwise passes the clan id to the nearest
        /// parent Window.
        /// </summary>
        private void OnClanTap(Button button)
        {
            if (!model.IsInClan)
                return;
            
            if(window == null) window = GetComponentInParent<Window>();
            
            window.OnClanClicked(model.ClanId);
        }

        protected override void OnModelChanged()
        {
            nameText?.Setup(model.Name);
            
            Helper.SetupSprite(flag, AssetBundleEntryModel.GetFlagAssetBundleEntry(model.Country));
            
            rank?.Setup(model.Rank.ToString());

            // Clearing first keeps the previous player's avatar from showing while the new one
            // loads.
            if (alwaysClearAvatar)
            {
                ClearAvatar();
            }
            
            if (avatar != null)
            {
                // A Facebook id takes priority over the model's own avatar; with neither, the
                // avatar stays as it is.
                if (!string.IsNullOrEmpty(model.FacebookUserId))
                {
                    FacebookUtils.GetAvatar(model.FacebookUserId, OnAvatarLoaded);
                }
                else if (model.Avatar != null)
                {
                    Asset.LoadAssetFromAssetBundle<Sprite>(Model.Avatar.DefaultModel, OnAvatarLoaded);
                }
            }
            
            trophiesText?.Setup(model.Trophies.ToString());

            league?.Setup(model.League);
            
            levelElement?.Component.Setup(model.Level);

            level?.Setup(model.Level);
            
            leagueInjector?.Component.Setup(model.League);

            // For players without a clan, only the switch is turned off; the clan name and avatar
            // views keep their earlier values.
            if (model.IsInClan)
            {
                clanOnOff?.Switch(true);

                textClanName?.Setup(model.ClanName);
                
                clanAvatarElement?.Setup(model.ClanAvatar);
                clanAvatarElement?.SetupLeague(model.ClanLeague);
                
                clanAvatarElementInjector?.Component.Setup(model.ClanAvatar);
                clanAvatarElementInjector?.Component.SetupLeague(model.ClanLeague);
                
                Helper.SetupSprite(spriteClanLogo, model.ClanAvatar.Icon);
            }
            else
            {
                clanOnOff?.Switch(false);
            }
        }

        /// <summary>
        /// Callback for asset-bundle loads; a failed load is ignored, so the avatar stays cleared
        /// or unchanged.
        /// </summary>
        private void OnAvatarLoaded(LoadDataResult<Sprite> obj)
        {
            if (obj.isSuccess)
            {
                OnAvatarLoaded(obj.data);
            }
        }

        /// <summary>
        /// Callback for Facebook loads. The result is used only if the element still exists and the
        /// model still has the same Facebook id, so a late reply for an earlier player cannot
        /// replace the current avatar.
        /// </summary>
        private void OnAvatarLoaded(string facebookId, Sprite avatarSprite)
        {
            if (this != null && model != null && model.FacebookUserId == facebookId)
            {
                OnAvatarLoaded(avatarSprite);
            }
        }

        private void OnAvatarLoaded(Sprite avatarSprite)
        {
            // Unity's overloaded equality makes this false once the component is destroyed, which
            // guards callbacks that arrive later.
            if (this != null)
            {
                avatar.Sprite = avatarSprite;
            }
        }

        /// <summary>
        /// Returns true in every path. clicked is raised even when opening the profile is turned
        /// off, but not when there is no model yet.
        /// </summary>
        private bool ShowPlayerProfile(global::Dallato.Input.Events.TapInfo tap)
        {
            if (model == null)
                return true;
            
            clicked.Invoke(model);

            if (!showPlayerProfileOnClick)
            {
                return true;
            }

            if (window == null)
            {
                window = Helper.GetParentWindowForElement(gameObject);
            }
            window.OpenPlayerProfile(model.Id);
            
            return true;
        }

        private void ClearAvatar()
        {
            if (avatar != null)
            {
                avatar.Sprite = defaultAvatar;           
            }
        }
    }
}
