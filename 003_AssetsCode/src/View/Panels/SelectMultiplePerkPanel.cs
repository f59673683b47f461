/*
 * Lays out shuffled perk choices behind a label and animates the pick. When a perk is clicked,
 * input is blocked, the chosen element is moved in z, and every other active element, the label
 * included, tweens onto the chosen one's position. A counter tracks the tweens, and when the last
 * one finishes, input is unlocked and perkSelected gets the chosen model and position. Setup
 * restores the group position captured in Awake and rebuilds the elements.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Panels
{
	public class SelectMultiplePerkPanel : MonoBehaviour, ISetupable<IList<ShuffledPerkModel>>
	{
		/// <summary>
		/// Receives the chosen perk and the selected element's world position once all hide tweens
		/// have finished.
		/// </summary>
		internal Action<ShuffledPerkModel, Vector3> perkSelected;

		[SerializeField]
		private VirtualElementGroup virtualGroup;
		[SerializeField]
		private GameObject label;
		[SerializeField]
		private ShuffledExtendedGearPerkSlotElement elementPrefab;

		[SerializeField]
		private AnimationCurve animationDynamic = AnimationCurve.Linear(0f, 0f, 1f, 1f);

		[SerializeField]
		private float hideAnimationTime = 1f;

		[SerializeField]
		private float hideAnimationZOffset;

		private ShuffledExtendedGearPerkSlotElement choosenElement;
		private int animatedElements;
		private Vector3 initGroupPosition;

		void Awake()
		{
			initGroupPosition = virtualGroup.gameObject.transform.position;
		}

		public void Setup(IList<ShuffledPerkModel> data1)
		{
			virtualGroup.gameObject.transform.position = initGroupPosition;
			virtualGroup.elements.Clear();
			// The label becomes a group element too, so it is laid out first and also converges in
			// the hide animation.
			virtualGroup.AddOriginalObjects(new GameObject[] { label }, null);
			virtualGroup.AddWithSetupable(elementPrefab, data1, (m, e) => e.OnCreated.Add((_g, _e, _go) => 
				_go.GetComponent<ShuffledExtendedGearPerkSlotElement>().clicked += OnSelect));

			virtualGroup.NotifyElementListChanged();
		}

		private void OnSelect(ShuffledExtendedGearPerkSlotElement obj)
		{
			// Input stays blocked until OnHideAnimationFinished unlocks it, which happens only
			// when perkSelected has a listener.
			global::Dallato.Root.GetInstance().BlockInput();
			choosenElement = obj;
			Vector3 pos = obj.gameObject.transform.position;
			Vector3 targetPosition = new Vector3(pos.x, pos.y, pos.z);
			var elementsToAnimate = GetElementsToAnimate(obj);
			// The farthest element sets the time scale for all the tweens.
			var longestDistance = elementsToAnimate.Max(e => Vector3.Distance(e.gameObject.transform.position, targetPosition));
			// Moves the selected element by −hideAnimationZOffset on local z so it sits at a
			// different depth from the elements arriving on it.
			obj.gameObject.transform.localPosition += new Vector3(0, 0, -hideAnimationZOffset);
			animatedElements = 0;
			foreach (VirtualElement element in elementsToAnimate) {
				animatedElements++;
				// Durations scale with distance. With hideAnimationTime 1 and a longest distance
				// of 200, an element 100 away takes 0.5 seconds, so all elements move at the same
				// speed.
				var curTime = Vector3.Distance(element.gameObject.transform.position, targetPosition) / longestDistance * hideAnimationTime;
				TweenManager.Main.Add(element.gameObject, OnElementAnimationFinished,
					new PositionTween(TweenPositionMode.DallatoGlobal, targetPosition, curTime, true, animationDynamic.Evaluate));
			}
		}

		private IEnumerable<VirtualElement> GetElementsToAnimate(ShuffledExtendedGearPerkSlotElement selectedPerk)
		{
			return virtualGroup
				.elements
				.Where(e => e.gameObject != null && e.gameObject.activeInHierarchy)
				.Where(e => e.gameObject != selectedPerk.gameObject);
		}

		private void OnElementAnimationFinished()
		{
			animatedElements--;
			// Fires once, when the count of running tweens drops back to zero.
			if (animatedElements == 0) {
				OnHideAnimationFinished();
			}
		}

		void OnDestroy()
		{
			// Clears the listener so no callback runs after the panel is destroyed.
			perkSelected = null;
		}

		private void OnHideAnimationFinished()
		{
			if (perkSelected != null) {
				global::Dallato.Root.GetInstance().UnlockInput();
				perkSelected(choosenElement.Model, choosenElement.gameObject.transform.position);
			}
		}
	}
}
