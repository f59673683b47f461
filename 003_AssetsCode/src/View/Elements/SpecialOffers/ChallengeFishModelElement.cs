/*
 * Loads a lure's fish model through an asynchronous content callback. On load it attaches a
 * FishAnimationController, then either rotates, resizes and applies visibility for a new lure, or
 * applies visibility alone for the same lure. A pending-completion field guards the callback, so a
 * load finishes once. Separate handlers enable rotation and idle animation when shown and disable
 * rotation when hidden. InitFishModel places a widget at its start position, or shifted left by
 * distance when hidden. IsVisible reports the requested flag, not the switch's actual state.
 */
using Assets.Code.Controllers.Animations;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements.SpecialOffers
{
	public class ChallengeFishModelElement : MonoBehaviour
	{
		
		[SerializeField]
		private AssetBundlePrefabContent					fishModel;
		[SerializeField]
		private UserRotationElement							fishRotation;
		[SerializeField]
		private ResizeGameObject							iconResize;
		[SerializeField]
		private float										distance = 2;
		[SerializeField]
		private ToggleStateSwitch							fishVisibleStateSwitch;

		/// <summary>
		/// Null means no load is pending, so OnFishModelLoaded ignores the callback.
		/// </summary>
		private Action										onFishModelLoaded;
		private Vector3										initModelPosition;
		private Vector3										leftModelPosition;
		private bool										fishVisible = true;
		private FishAnimationController						fishAnimationController;
		/// <summary>
		/// This is compared with != against the loading lure to decide whether a resize is needed.
		/// </summary>
		private LureModel									lastLureModel;
		private LureModel									lureModel;

		public void Setup(LureModel lureModel, bool visible)
		{
			fishVisible										= visible;
			// Visibility is applied once the model has loaded.
			LoadFishModel(lureModel, () => { });
		}

		private void OnStopBeShown(StateAnimation s)
		{
			fishRotation.enabled							= false;
		}

		private void OnShown(StateAnimation s)
		{
			fishRotation.enabled							= true;
			if (fishAnimationController != null)
			{
				fishAnimationController.Idle();
			}
		}
		private void InitFishModel(Widget widget, bool visible)
		{
			initModelPosition								= widget.transform.position;
			Vector3 moveBy									= new Vector3(distance, 0, 0);
			// For example, distance 2 and a start at (5,0,0) give a left position of (3,0,0).
			leftModelPosition								= initModelPosition - moveBy;
			widget.SetWorldPosition(visible ? initModelPosition : leftModelPosition);
			widget.Revalidate();
		}

		private void LoadFishModel(LureModel lureModel, Action onFinish)
		{
			this.lureModel									= lureModel;
			// Clearing the controller keeps OnShown from idling a controller that belongs to the
			// previous model before the new one loads.
			fishAnimationController							= null;
			onFishModelLoaded								= onFinish;
			fishModel.Setup(lureModel.Fish.AssetModel, OnFishModelLoaded);
		}
		private void OnFishModelLoaded()
		{
			if (onFishModelLoaded != null)
			{
				fishAnimationController						= fishModel.Object.AddComponent<FishAnimationController>();
				// Resizing happens only for a new lure; reloading the
				// same lure applies the visibility alone.
				if (lureModel != lastLureModel)
				{
					ResizeFishModel();
				}
				else
				{
					SetVisibility(fishVisible);
				}
				lastLureModel								= lureModel;
				// The action is copied and the field cleared before the call, so the action can
				// start another load without having that load's completion cleared afterwards.
				var action									= onFishModelLoaded;
				onFishModelLoaded							= null;
				action();
			}
		}

		private void ResizeFishModel()
		{
			// The 90° Y rotation is applied before iconResize revalidates, so the resize works on
			// the rotated model.
			fishModel.transform.localEulerAngles			= new Vector3(0f, 90f, 0f);
			iconResize.Revalidate();
			SetVisibility(fishVisible);
		}
		private void SetVisibility(bool isVisible)
		{
			var texture										= fishModel.gameObject.GetComponentInChildren<Renderer>().material.mainTexture;
			if (!isVisible)
			{
				fishVisibleStateSwitch.Switch(false);
			}
			else
			{
				fishVisibleStateSwitch.Switch(true);
			}
		}

		public bool IsVisible()
		{
			return fishVisible;
		}
	}
}
