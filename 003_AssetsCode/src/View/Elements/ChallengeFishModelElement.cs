/*
 * Loads and displays the 3D fish model for a lure. Setup records the requested visibility and
 * points the asset-bundle content at the lure's fish asset. When loading succeeds,
 * OnFishModelLoaded attaches a new FishAnimationController and applies orientation, size and
 * visibility. The request and the load callback share lureModel, lastLureModel and the one-shot
 * onFishModelLoaded callback.
 */
using System;
using Assets.Code.Controllers.Animations;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements {
  public class ChallengeFishModelElement : MonoBehaviour {
    [SerializeField]
    private AssetBundlePrefabContent fishModel;
    [SerializeField]
    private UserRotationElement fishRotation;
    [SerializeField]
    private ResizeGameObject iconResize;
    [SerializeField]
    private Material fishInvisibleMaterial;
    [SerializeField]
    private ToggleStateSwitch fishVisibleStateSwitch;
    [SerializeField]
    private float distance = 2f;
    [SerializeField]
    private float angularVelocity = 300f;

    private Action onFishModelLoaded;
    private Vector3 initModelPosition;
    private Vector3 leftModelPosition;
    private Vector3 rightModelPosition;
    private FishAnimationController fishAnimationController;
    private LureModel lastLureModel;
    private LureModel lureModel;
    private bool fishVisible = true;

    public void Setup(LureModel lureModel, bool visible) {
      fishVisible = visible;

      LoadFishModel(lureModel, () => {
      });
    }

    private void OnStopBeShown(StateAnimation s) {
      fishRotation.enabled = false;
    }

    private void OnShown(StateAnimation s) {
      fishRotation.enabled = true;
      if (fishAnimationController != null) {
        fishAnimationController.Idle();
      }
    }

    private void InitFishModel(Widget widget, bool visible) {
      initModelPosition = widget.transform.position;
      Vector3 horizontalSplit = new Vector3(distance, 0f, 0f);
      leftModelPosition = initModelPosition - horizontalSplit;
      rightModelPosition = initModelPosition + horizontalSplit;
      widget.SetWorldPosition(visible ? initModelPosition : leftModelPosition);
      widget.Revalidate();
    }

    /// <summary>
    /// Clearing the content's delegates before subscribing leaves exactly one loadSucceeded
    /// handler. The animation controller is reset and the callback stored before the asset model is
    /// assigned, so both are ready whenever the load reports success.
    /// </summary>
    private void LoadFishModel(LureModel lureModel, Action onFinish) {
      this.lureModel = lureModel;
      fishAnimationController = null;
      fishModel.ClearDelegates();
      fishModel.loadSucceeded += OnFishModelLoaded;
      onFishModelLoaded = onFinish;
      fishModel.AssetBundleEntryModel = lureModel.Fish.AssetModel;
    }

    private void OnFishModelLoaded() {
      // A null callback means no request is pending, so a success event that arrives without a
      // request is ignored.
      if (onFishModelLoaded != null) {
        fishAnimationController = fishModel.Object.AddComponent<FishAnimationController>();

        // Orientation and size are reset only when the lure differs from the last loaded one;
        // visibility is applied on every load.
        if (lureModel != lastLureModel) {
          ResizeFishModel();
        } else {
          SetVisibility(fishVisible);
        }

        lastLureModel = lureModel;
        // The callback is cleared before it is invoked, so it runs once per request even if the
        // callback itself starts a new load.
        var action = onFishModelLoaded;
        onFishModelLoaded = null;
        action();
      }
    }

    private void ResizeFishModel() {
      // Turns the model 90 degrees about the vertical axis before iconResize.Revalidate runs, so
      // the resize works on the rotated model.
      fishModel.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
      iconResize.Revalidate();
      SetVisibility(fishVisible);
    }

    /// <summary>
    /// Only the state switch changes here: true selects its on state and false its off state.
    /// </summary>
    private void SetVisibility(bool isVisible) {
      Renderer renderer = fishModel.gameObject.GetComponentInChildren<Renderer>();
      Texture originalTexture = renderer.material.mainTexture;

      if (!isVisible) {
        fishVisibleStateSwitch.Switch(false);
      } else {
        fishVisibleStateSwitch.Switch(true);
      }
    }

    public bool IsVisible() {
      return fishVisible;
    }
  }
}
