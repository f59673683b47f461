/*
 * Shows a player's avatar and last-activity badge from a PlayerProfileModel, and opens that
 * player's profile on tap. On each model change the picture comes from Facebook if a Facebook id
 * is set, else from an asset-bundle avatar, else from the icon's original sprite. Both loads
 * finish later, and their callbacks ignore results that no longer match the current model.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class AvatarElement : SetupableElement<PlayerProfileModel>
	{
		/// <summary>
		/// Holds the sprite the icon had in Awake, before any model was set. It is restored only
		/// when a profile has neither a Facebook id nor an avatar.
		/// </summary>
		private Sprite defaultAvatar;

		[SerializeField]
		private SpriteQuadContent icon;

		[SerializeField]
		private PlayersActivityStateSwitch lastActivityStateSwitch;

		[SerializeField]
		public HintBubbleElementInjector hintBubbleElementInjector;

		[SerializeField]
		public Widget playerActivity;

		private void Awake()
		{
			if (icon != null)
			{
				defaultAvatar = icon.Sprite;
			}
			Util.GetGestureHandlers(base.gameObject).tap.Add(OnAvatarClicked);
		}

		private bool OnAvatarClicked(TapInfo info)
		{
			// Without a model or id nothing opens, but the handler still returns true.
			if (model != null && model.Id != null)
			{
				Game.Instance.PlayerManager.OpenPlayerProfile(model.Id);
			}
			return true;
		}

		protected override void OnModelChanged()
		{
			if (!string.IsNullOrEmpty(model.FacebookUserId))
			{
				FacebookUtils.GetAvatar(model.FacebookUserId, OnAvatarLoaded);
			}
			else if (model.Avatar != null)
			{
				Asset.LoadAssetFromAssetBundle<Sprite>(model.Avatar.DefaultModel, OnAvatarLoaded);
			}
			else if (defaultAvatar != null)
			{
				icon.Sprite = defaultAvatar;
			}
			if (model.LastActivityModel != null)
			{
				playerActivity.gameObject.SetActive(true);
				lastActivityStateSwitch.Switch(Convert(model.LastActivityModel.State));
			}
			else
			{
				playerActivity.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Null or unlisted strings fall back to BASIC, so "LAST_DAYS" gives LAST_DAYS but
		/// "OFFLINE" gives BASIC.
		/// </summary>
		private PlayersActivityStateSwitch.State Convert(string state)
		{
			switch (state)
			{
			case "NO_LAST_ACTIVITIES":
				return PlayersActivityStateSwitch.State.NO_LAST_ACTIVITIES;
			case "ONLINE":
				return PlayersActivityStateSwitch.State.ONLINE;
			case "LAST_HOURS":
				return PlayersActivityStateSwitch.State.LAST_HOURS;
			case "LAST_DAYS":
				return PlayersActivityStateSwitch.State.LAST_DAYS;
			default:
				return PlayersActivityStateSwitch.State.BASIC;
			}
		}

		private void OnAvatarLoaded(string facebookId, Sprite sprite)
		{
			// The load can finish after the model changed or after this element was destroyed,
			// which Unity reports by comparing it equal to null. So the sprite is applied only
			// while the requested id still matches.
			if (this != null && model != null && model.FacebookUserId == facebookId)
			{
				icon.Sprite = sprite;
			}
		}

		private void OnAvatarLoaded(LoadDataResult<Sprite> result)
		{
            // The same stale-result guard, here keyed on the avatar's asset path rather than an
            // id.
            if (result.isSuccess && model != null && model.Avatar != null && model.Avatar.DefaultModel.Path == result.path)
            {
                icon.Sprite = result.data;
            }
        }
	}
}
