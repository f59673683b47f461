/*
 * Lists each distinct rod property of a rod in a scrolling virtual group, labelled with the lowest
 * level that offers it. BeforeSetup saves the root's local scale under "scale", and AfterSetup
 * writes that value back and revalidates the hierarchy. The scroll is reset to its start after the
 * list is rebuilt and again after the window animation.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.StateMachines.Animations;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using Dallato.Scrolls;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Assets.Code.View.Windows
{
	public class GearInfoPopup : Window, ISetupable<RodContentModel>
	{
		[SerializeField]
		private VirtualElementGroup virtualGroup;
		[SerializeField]
		private RodPropertyContentSlotElement elementPrefab;

		[SerializeField]
		private GameObject root;
		[SerializeField]
		private AdvancedScroll scroll;
		
		public override Hashtable BeforeSetup()
		{
			Hashtable hash = new Hashtable();
			hash["scale"] = TweenValue.GetLocalScale(root);

			root.GetComponent<global::Dallato.Widget>().RevalidateHierarchy();
			return hash;
		}

		public void Setup(RodContentModel model)
		{
			// Old entries are cleared so a reused popup does not keep properties from a previous
			// rod.
			this.virtualGroup.elements.Clear();
			var rodProperties = new HashSet<RodPropertyContentModel>();
			// Levels are numbered from 1 to LevelCount inclusive. Scanning in ascending order
			// means a property offered at levels 1 and 3 is listed once, with level 1.
			for (int i = 1; i <= model.LevelCount; i += 1)
			{
				model.GetLevel(i).AllPossibleProperties.ForEach(
					p => {
						if (rodProperties.Contains(p))
						{
							return;
						}
						var element = new VirtualElement(this.virtualGroup, this.elementPrefab.gameObject);
						element.CustomData["model"] = p;
						// The level is stored with the element, so the setup callback reads the
						// level fixed at creation.
						element.CustomData["level"] = i;
						element.OnSetup.Add((_g, _e, _go) => {
							_go.GetComponent<RodPropertyContentSlotElement>().Setup(
								(RodPropertyContentModel)_e.CustomData["model"],
								(int)_e.CustomData["level"]
							);
						});
						this.virtualGroup.elements.Add(element);
						rodProperties.Add(p);
					}
				);
			}
			this.virtualGroup.NotifyElementListChanged();

			scroll.Revalidate();
			// Moves to MinPosition so the list opens at its start.
			scroll.MoveToPosition(scroll.MinPosition, false, true);


		}
		public override void AfterSetup(Hashtable values)
		{
			TweenValue.SetLocalScale(root, (Vector3)values["scale"]);
			root.GetComponent<global::Dallato.Widget>().RevalidateHierarchy();
		}

		public override void AfterAnimation(AnimationType type)
		{
			base.AfterAnimation(type);
			scroll.Revalidate();
			scroll.MoveToPosition(scroll.MinPosition, false, true);
		}

	}
}
