using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	/// <summary>
	/// The main screen's equipment button: the icon of the equipped gear, a badge while a new rod
	/// waits to be seen, and the upgrade animation.
	/// </summary>
	public class EquipmentButton : MonoBehaviour
	{
		private static readonly int UPGRADE_TRIGGER = Animator.StringToHash("upgrade");

		public OrderedDelegate clicked = new OrderedDelegate();

		[SerializeField]
		private Button button;
		[SerializeField]
		private AssetBundleSpriteQuadContent gearIcon;
		[SerializeField]
		private GameObject newGearIndicator;
		[SerializeField]
		private Animator animator;

		private void Awake()
		{
			button.clicked += b => clicked.Invoke();
		}

		public void Setup(EquipmentModel equipment)
		{
			gearIcon.AssetBundleEntryModel = equipment.ExtendedGearModel.SmallIcon;
		}

		public void SetupGearIndicator(IEnumerable<ExtendedGearModel> extendedGears, ICollection<RodModel> rods)
		{
			newGearIndicator.SetActive(rods.Any(r => r.IsNew));
		}

		public void AnimateUpgrade()
		{
			animator.SetTrigger(UPGRADE_TRIGGER);
		}
	}
}
