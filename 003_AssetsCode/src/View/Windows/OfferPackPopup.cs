/*
 * Builds an offer popup from an OfferPackModel. It sets the translated header and description and
 * instantiates a slot prefab loaded from Resources under a path taken from the model. The slot's
 * buy request is reported as buyButtonClicked carrying the stored model.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements;

namespace Assets.Code.View.Windows
{
	public class OfferPackPopup : Window, ISetupable<OfferPackModel>
	{
		[SerializeField] private LockitTextContent header;
		[SerializeField] private LockitTextContent description;
		[SerializeField] private Transform elementRoot;

		private OfferPackSlot slot;
		private OfferPackModel model;

		public event Action<OfferPackModel> buyButtonClicked;


		public void Setup(OfferPackModel model)
		{
			this.model = model;
			header.Text = model.PopupTitleTranslationId;
			description.Text = model.PopupDescriptionTranslationId;
			CreateSlot(model);
			slot.Setup(model);
		}

		private void CreateSlot(OfferPackModel model)
		{
			// Passing true keeps world position on parenting, so the local transform is reset
			// right after to sit the slot at elementRoot's origin.
			var go = Instantiate(GetOfferPrefab(model.OfferPackWindowPrefabPath), elementRoot, true);

			go.transform.localPosition = Vector3.zero;
			go.transform.localScale = Vector3.one;
			go.transform.localRotation = Quaternion.identity;

			slot = go.GetComponent<OfferPackSlot>();
			slot.buy += OnBuyButtonClicked;
		}

		/// <summary>
		/// The slot and item arguments are ignored; listeners always receive the popup's own model.
		/// </summary>
		private void OnBuyButtonClicked(IShopItemSlot slot, IShopItem item)
		{
			if (buyButtonClicked != null)
			{
				buyButtonClicked.Invoke(model);
			}
		}

		private GameObject GetOfferPrefab(string path)
		{
			Debug.Log(path);
			return Resources.Load<GameObject>("Prefabs/Gui/StarterPackLayouts/" + path);
		}
	}
}
