/*
 * Taps come through the gesture handler registered in Awake, and OnTap passes the lure to clicked
 * subscribers. Setup turns tapping back on and restores the standard shader, so it undoes an
 * earlier Disable before recolouring the frame. SetColorFrame can be called before Setup, because
 * SetupFrame skips colouring until a lure is set.
 */
using System;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	/// <summary>
	/// Small tappable lure icon of the first-time-user screens, framed in its rarity colour unless
	/// the frame colouring is turned off. A disabled lure is greyed out and ignores taps.
	/// </summary>
	public class FTUE_LureElement : MonoBehaviour, ISetupable<LureModel>
	{
		public event Action<LureModel> clicked;

		[SerializeField]
		private AssetBundleSpriteQuadContent fishIcon;
		[SerializeField]
		private SpriteQuadContent frame;
		[SerializeField]
		private LockitTextContent nameText;

		private LureModel lure;
		private bool colorFrame = true;
		private bool tappable = true;

		private void Awake()
		{
			gameObject.GetGestureHandlers().tap.Add(OnTap);
		}

		public void Setup(LureModel lure)
		{
			this.lure = lure;
			tappable = true;
			global::Dallato.Util.SetShaderRecursive(gameObject, global::Dallato.Shaders.Standard);
			Helper.SetupSprite(fishIcon, lure.SmallIcon);
			nameText.Text = lure.NameText;
			SetupFrame();
		}

		public void SetColorFrame(bool colorFrame)
		{
			this.colorFrame = colorFrame;
			SetupFrame();
		}

		public void Disable()
		{
			tappable = false;
			global::Dallato.Util.SetShaderRecursive(gameObject, global::Dallato.Shaders.Desaturate);
		}

		private void SetupFrame()
		{
			if (lure != null)
			{
				frame.Color = colorFrame ? Static.GetLureRarityColor(lure.Rarity) : Color.white;
			}
		}

		private bool OnTap(TapInfo tapInfo)
		{
			if (!tappable || lure == null)
			{
				// Returning false leaves the tap unhandled when the element is disabled or has no
				// lure yet.
				return false;
			}
			if (clicked != null)
			{
				clicked(lure);
			}
			return true;
		}
	}
}
