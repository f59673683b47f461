/*
 * Shows a detailed fish ranking, with a highlighted best entry, the player's own entry and a
 * virtual list of ranked entries. A SetupInitialPosition call moves the best entry to a start
 * point and the player entry slightly down, storing where each belongs. SetupRanking fills the
 * elements and, after a 0.25 s wait, runs DoAnimate, which fades in the backdrop and slides both
 * entries back while the list plays its show animation. Input stays blocked until all three
 * animations report completion. Rod clicks from the player entry and from each list entry are
 * forwarded through rodClicked.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Ranking;
using Assets.Code.StateMachines.Animations;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using Dallato.Scrolls;
using UnityEngine;

namespace Assets.Code.View.Windows {
	public class FishDetailedRankWindow : Window, ISetupable<string> {
		[SerializeField]
		private VirtualElementGroup virtualGroup;

		[SerializeField]
		private FishDetailedRankElement elementPrefab;

		[SerializeField]
		private FishDetailedRankElement playerElementInjector;

		[SerializeField]
		private FishRankThumbailElement mainElementInjector;
		
		[SerializeField]
		private global::Dallato.Mask mask;

		[SerializeField]
		private VirtualElementShowAnimation showAnimation;

		[SerializeField]
		private float mainElementMoveTime = 0.5f;

		[SerializeField]
		private AnimationCurve animationDynamic = AnimationCurve.Linear(0, 0, 1, 1);

		[SerializeField]
		private global::Dallato.Widget blende;

		[SerializeField]
		private float blendeFadeInTime = 0.3f;

		[SerializeField]
		private float playerElementMoveTime = 0.5f;

		[SerializeField]
		private AnimationCurve playerAnimationDynamic = AnimationCurve.Linear(0, 0, 1, 1);

		private Vector3? initialPosition;
		private Vector3? targetPosition;
		private Vector3 targetPlayerElementPosition;
		/// <summary>
		/// Marks the window as holding the input block, so OnDestroy can release it if the window
		/// closes mid-animation.
		/// </summary>
		public bool isDuringAnimation;

		public OrderedDelegate<RodModel, List<BasePerkModel>> rodClicked = new OrderedDelegate<RodModel, List<BasePerkModel>>();
		
		protected override void Awake() {
			base.Awake();
			playerElementInjector.rodClicked += rodClicked;
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			// Releases the input block taken in DoAnimate, which would otherwise stay locked
			// because OnAnimationFinished never runs for a destroyed window.
			if (isDuringAnimation) {
				Root.GetInstance().UnlockInput();
			}
		}

		public void Setup(String fishId) {
			mainElementInjector.gameObject.SetActive(false);
			playerElementInjector.gameObject.SetActive(false);
			blende.gameObject.SetActive(false);
			playerElementInjector.gameObject.SetActive(false);
			// Records the player entry's resting position before any offset is applied.
			targetPlayerElementPosition = playerElementInjector.transform.position;
		}
		/// <summary>
		/// Keeps the best entry's z and takes only x and y from the argument. For example, with the
		/// entry at (1, 2, 5) and position (3, 4, 0), it jumps to (3, 4, 5) and later slides back
		/// to (1, 2, 5). The player entry is pushed 0.2 down, to slide up later.
		/// </summary>
		public void SetupInitialPosition(Vector3 position)
		{
			var mainTransform = mainElementInjector.transform;
			var oldPosition = mainTransform.position;
			targetPosition = oldPosition;
			initialPosition = new Vector3(position.x, position.y, oldPosition.z);
			mainTransform.position = initialPosition.Value;

			var playerTransform = playerElementInjector.transform;
			var playerPosition = playerTransform.position;
			this.targetPlayerElementPosition = playerPosition;
			playerPosition += new Vector3(0, -0.2f, 0);
			playerTransform.position = playerPosition;
		}

		public void SetupStandardInitialPosition()
		{
			// Starts the best entry 0.5 units to the right of where it rests.
			SetupInitialPosition(mainElementInjector.transform.position + new Vector3(0.5f, 0f, 0f));
		}

		public void SetupRanking(SingleFishRankingModel ranking)
		{
			playerElementInjector.Setup(ranking.Me);
			// Without a best ranking, the best entry keeps whatever content it already had.
			if (ranking.Best != null)
			{
				mainElementInjector.Setup(ranking.Best);
			}
			virtualGroup.AddWithSetupable(elementPrefab, ranking.Ranking,
				(m, e) =>
				{
					// List entries are created lazily, so each new GameObject subscribes to
					// rodClicked as it is created.
					e.OnCreated.Add((_g, _e, _go) =>
					{
						var comp = _go.GetComponent<FishDetailedRankElement>();
						comp.rodClicked += rodClicked;
					});
				}
			);
			virtualGroup.OnElementsManaged.Add(g =>
			{
				mask.EnableThisMask();
			});
			virtualGroup.NotifyElementListChanged();

			mainElementInjector.gameObject.SetActive(true);
			playerElementInjector.gameObject.SetActive(true);
			playerElementInjector.gameObject.SetActive(true);

			Wait(0.25f, DoAnimate);

		}

		/// <summary>
		/// The semaphore counts three completions (best entry, list show animation, player entry)
		/// before input is unlocked.
		/// </summary>
		private void DoAnimate() {
			var sem = new Semaphore(3);

			AnimateBlende();
			this.isDuringAnimation = true;
			Root.GetInstance().BlockInput();
			AnimateMainElement(() => sem.Decreament());
			showAnimation.OnAnimationFinished.Add(g => { sem.Decreament(); });
			AnimatePlayerElement(() => sem.Decreament());

			sem.OnRelease(true, OnAnimationFinished);

		}

		private void Wait(float time, Action onFinish) {
			TweenManager.Main.Add(gameObject,  onFinish,
				new WaitTween(time)
			);
		}

		private void AnimateBlende() {
			var baseAlpha = TweenValue.GetDallatoWidgetColor(blende).a;
			TweenValue.SetDallatoWidgetAlpha(blende, 0);
			blende.gameObject.SetActive(true);
			TweenManager.Main.Add(blende,
				new AlphaTween(TweenColorMode.DallatoWidget, baseAlpha, blendeFadeInTime, true, TweenDynamic.SoftExpire)
			);
		}

		private void OnAnimationFinished() {
			Root.GetInstance().UnlockInput();
			this.isDuringAnimation = false;
		}

		private void AnimateMainElement(Action onFinish) {
			// Without a prior SetupInitialPosition call there is nothing to slide, so onFinish
			// runs at once and still counts toward the semaphore.
			if (initialPosition.HasValue && targetPosition.HasValue) {
				targetPosition = new Vector3(targetPosition.Value.x, targetPosition.Value.y, mainElementInjector.transform.position.z);
				mainElementInjector.DisableShowFullRankButton();
				TweenManager.Main.Add(mainElementInjector.gameObject, onFinish,
					new PositionTween(TweenPositionMode.DallatoGlobal, targetPosition.Value, mainElementMoveTime, true,
						this.animationDynamic.Evaluate)
					);
			}
			else
			{
				onFinish?.Invoke();
			}
		}

		/// <summary>
		/// Slides the player entry back to its recorded x and y, keeping its current z, and stores
		/// that target in the targetPosition field.
		/// </summary>
		private void AnimatePlayerElement(Action onFinish) {

						this.targetPosition = new Vector3(this.targetPlayerElementPosition.x, this.targetPlayerElementPosition.y, playerElementInjector.transform.position.z);
						TweenManager.Main.Add(playerElementInjector.gameObject, onFinish,
		                	new PositionTween(TweenPositionMode.DallatoGlobal, targetPosition.Value, playerElementMoveTime, true,
			               this.playerAnimationDynamic.Evaluate)
		                );
		}
	}

}
