/*
 * Builds a scrolling shop from categories. DoSetup filters the categories and items, adds one slot
 * per item to a virtual list and fills the tab bar; scrolling highlights the tab of the centred
 * item, and choosing a tab scrolls to that category's first slot. Slots report preview and buy
 * requests once their objects are created, and buy requests go out through buyItem. Setup queues
 * the rebuild on the preview's next hidden callback. After a purchase, AnimateItemAfterBuy blocks
 * input for the slot animation, then closes the preview, queuing a rebuild first for premium
 * boosters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using Dallato.Scrolls;
using UnityEngine;
using Assets.Code.View.Elements;

namespace Assets.Code.View.Windows
{
    public class ShopWindow : Window, ISetupable<IEnumerable<ShopCategoryModel>>
    {
        /// <summary>
        /// Pairs a screen aspect ratio with a slot scale; the two serialized instances are the end
        /// points of the blend in InitElement.
        /// </summary>
        [Serializable]
        public class AspectScale
        {
            public float aspect;
            public float scale;
        }

        public event Action<IShopItem> buyItem;

        [SerializeField] private VirtualElementGroup virtualElements;
        
        [SerializeField] private ShopItemSlot slotPrefab;
        [SerializeField] private ShopItemSlotGiftCode giftCodeSlotPrefab;
        [SerializeField] private DynamicRadioButtons tabs;
        [SerializeField] private AdvancedScroll scroll;
        [SerializeField] private VirtualElementAnchorConstraint anchorConstraint;
        [SerializeField] private ShopElementPreview preview;
        [SerializeField] private AspectScale aspect1;
        [SerializeField] private AspectScale aspect2;

        /// <summary>
        /// First element initialised per category item type, used as the scroll target in
        /// ShowCategory; the key is the category's type, not the item's.
        /// </summary>
        private Dictionary<ShopItemType, VirtualElement> firstElementForType = new Dictionary<ShopItemType, VirtualElement>();
        /// <summary>
        /// Maps item ids to their category so scrolling can select the matching tab; ad items are
        /// left out.
        /// </summary>
        private Dictionary<string, ShopCategoryModel> itemToCategory = new Dictionary<string, ShopCategoryModel>();
        /// <summary>
        /// Set while DoSetup rebuilds, so scroll callbacks fired by the rebuild do not change the
        /// tab selection.
        /// </summary>
        private bool isDuringSetup;
        /// <summary>
        /// Set while a rebuild is queued; further Setup calls only replace categoriesToSetup, so
        /// the queued rebuild uses the latest list.
        /// </summary>
        private bool waitingForSetup;
        private IEnumerable<ShopCategoryModel> categoriesToSetup;

        #region Lifecycle
		
        protected override void Awake()
        {
            base.Awake();
            scroll.OnPositionChanged.Add(OnScrollPositionChanged);

            // Each tab button's text is its category's translation id.
            tabs.OnButtonSetup.Add<DynamicRadioButtons, Gui.Button, ShopCategoryModel>((r, b, d) => { b.NormalTextId = d.TranslationId; });
            // Choosing a tab scrolls to that category with animation.
            tabs.OnSelectionChanged.Add<DynamicRadioButtons, ShopCategoryModel>((r, d) => { ShowCategory(d.ShopItemType, true); });
        }
		
        #endregion
		
        #region ISetupable

        public void Setup(IEnumerable<ShopCategoryModel> shopCategoryModels)
        {
            categoriesToSetup = shopCategoryModels;
            if(waitingForSetup)
            {
                return;
            }
            waitingForSetup = true;
            preview.OnNextHidden(() =>
            {
                DoSetup();
            });
            if(!preview.IsShown)
            {
                return;
            }
			
            //если в превью сейчас открыт купленный предмет, и после освежения его больше нет, закрываем превью
            if(FilterItem(preview.Slot.Model) && categoriesToSetup.Any(category => category.ShopItems.Contains(preview.Slot.Model)))
            {
                return;
            }

            // Reached only when the previewed item fails the filter or is missing from every new
            // category.
            preview.Close();
        }

        private void DoSetup()
        {
            isDuringSetup = true;
            // The same filtered, sorted list feeds the slots and the tabs, so the tab order
            // matches the list order.
            var shopCategoryModels = FilterCategories(this.categoriesToSetup);
            // All three collections are cleared together so no element or id from the previous
            // build remains; itemToCategory uses Add, which throws on a key already present.
            firstElementForType.Clear();
            virtualElements.Clear();
            itemToCategory.Clear();
            foreach(ShopCategoryModel categoryModel in shopCategoryModels)
            {
                foreach(IShopItem item in categoryModel.ShopItems)
                {
                    if(!FilterItem(item))
                    {
                        continue;
                    }

                    PutItemIntoList(item, categoryModel);
                }
            }
            virtualElements.NotifyElementListChanged();
            
            tabs.Setup(shopCategoryModels);
            isDuringSetup = false;
            waitingForSetup = false;
        }
		
        /// <summary>
        /// Keeps visible categories that have at least one item passing FilterItem, sorted
        /// ascending by Order; for example, visible categories with Order 3 and 1, each with a
        /// shown item, come out as 1 then 3.
        /// </summary>
        private List<ShopCategoryModel> FilterCategories(IEnumerable<ShopCategoryModel> shopCategoryModels)
        {
            var result = new List<ShopCategoryModel>();
            foreach(ShopCategoryModel category in shopCategoryModels)
            {
                if(!category.Visible)
                {
                    continue;
                }

                var isAnyItemRelevant = false;
                foreach(IShopItem model in category.ShopItems)
                {
                    if(!FilterItem(model))
                    {
                        continue;
                    }

                    isAnyItemRelevant = true;
                    break;
                }

                if(!isAnyItemRelevant)
                {
                    continue;
                }
                result.Add(category);
            }
            result.Sort((c1, c2) => c1.Order.CompareTo(c2.Order));
            return result;
        }

        /// <summary>
        /// Offer packs and bundles pass when CanBeBought, premium boosters when IsBuyable, and gift
        /// codes while secondsLeft is above zero. Any other item fails only if it is a rewarded ad
        /// whose ad is unavailable, or a buff whose lock model is locked.
        /// </summary>
        private bool FilterItem(IShopItem item)
        {
            if (item.ShopItemType == ShopItemType.OFFER_PACK || item.ShopItemType == ShopItemType.SHOP_BUNDLE)
            {
                var itemDB = item as BaseOfferShopItem;
                return itemDB.CanBeBought;
            }
            else
            if (item.ShopItemType == ShopItemType.PREMIUM_BOOSTER)
            {
                var itemDB = item as PremiumBoosterShopItemModel;
                return itemDB.IsBuyable;
            }
            else
            if (item.ShopItemType == ShopItemType.GIFT_CODE)
            {
                var itemDB = item as GiftCodeShopItemModel;
                return itemDB.secondsLeft > 0;
            }
            else
            {
                // The as-cast gives null for models that are not rewarded ads, so the ad check
                // applies only to them.
                var itemDB = item as RewardedAdShopItemModel;
                if(itemDB != null && !itemDB.Ad.IsAvailable)
                {
                    return false;
                }

                if (item.ShopItemType == ShopItemType.BUFF)
                {
                    // A buff without a lock model is always shown.
                    if (item.LockFeatureModel == null) return true;
                    return !item.LockFeatureModel.Locked;
                }
            }
            return true;
        }

        /// <summary>
        /// Offer packs and bundles always get their own layout prefab, while other items get the
        /// generic slot only if they are not ads; only non-ad items are mapped to a category.
        /// </summary>
        private void PutItemIntoList(IShopItem item, ShopCategoryModel categoryModel)
        {
            if(IsOfferPack(item.ShopItemType))
            {
                var itemDB = item as BaseOfferShopItem;
                var offerPrefab = GetOfferPrefab(itemDB.PrefabPath);
                virtualElements.AddWithSetupable(offerPrefab.GetComponent<OfferPackSlot>(), itemDB, (i, e) => InitElement(i, e, categoryModel));
            }
            else if(item.IsAd == false)
            {
                virtualElements.AddWithSetupable(slotPrefab, item, (i, e) => InitElement(i, e, categoryModel));
            }
			
            if(item.IsAd == false)
            {
                itemToCategory.Add(item.Id, categoryModel);
            }
        }

        private void InitElement(IShopItem item, VirtualElement element, ShopCategoryModel categoryModel)
        {
            // Scale follows the screen aspect: with aspect1 = (1.33, 0.8) and aspect2 = (1.78,
            // 1.0), a 1600x1000 screen gives 1.6, t = 0.6 and scale 0.92. InverseLerp clamps t to
            // 0..1, so the scale stays between the two values.
            element.Scale = Mathf.Lerp(aspect1.scale, aspect2.scale, Mathf.InverseLerp(aspect1.aspect, aspect2.aspect, (float)Screen.width / (float)Screen.height));

            // The first element initialised for a category type stays its scroll target; later
            // ones are ignored.
            if(!firstElementForType.ContainsKey(categoryModel.ShopItemType))
            {
                firstElementForType.Add(categoryModel.ShopItemType, element);
            }
            // Preview and buy handlers are attached each time the element's game object is
            // created.
            element.OnCreated.Add((_g, _e, _go) =>
            {
                _go.GetComponent<IShopItemSlot>().showPreview += ShowPreview;
            });
            element.OnCreated.Add((_g, _e, _go) =>
            {
                _go.GetComponent<IShopItemSlot>().buy += BuyItem;
            });
        }

        private GameObject GetOfferPrefab(string path)
        {
            // Layout prefabs load from Resources under the OfferPackLayouts folder; a path that
            // loads nothing gives null.
            return Resources.Load("Prefabs/Gui/OfferPackLayouts/" + path) as GameObject;
        }

        private bool IsOfferPack(ShopItemType type)
        {
            return (type == ShopItemType.SHOP_BUNDLE || type == ShopItemType.OFFER_PACK);
        }

        private void ShowPreview(IShopItemSlot slot, IShopItem shopItem)
        {
            // Only one preview can be open at a time, and boosters never open one.
            if(preview.IsShown || shopItem.ShopItemType == ShopItemType.BOOSTER)
            {
                return;
            }
            // The scroll stays frozen and stopped while the preview is open and unfreezes the next
            // time it is hidden.
            scroll.Freeze();
            scroll.Stop();
            preview.Setup(slot);
            preview.OnNextHidden(scroll.Unfreeze);
        }

        private void BuyItem(IShopItemSlot slot, IShopItem shopItem)
        {
            if(buyItem != null)
            {
                buyItem(shopItem);
            }
        }
		
        #endregion

        /// <summary>
        /// Waits for the anchor constraint to initialise and for the preview's hidden callback,
        /// then scrolls to the first slot of the given type; animate false jumps instantly because
        /// !animate is passed on.
        /// </summary>
        public void ShowCategory(ShopItemType type, bool animate = false)
        {
            anchorConstraint.AfterInitialize(() =>
            {
                preview.OnNextHidden(true, () =>
                {
                    VirtualElement virtualElementForType;
                    // Nothing moves if the type has no slot or the constraint does not hold the
                    // element.
                    if(firstElementForType.TryGetValue(type, out virtualElementForType) && anchorConstraint.HasElement(virtualElementForType))
                    {
                        scroll.MoveToPosition(anchorConstraint.GetPositionForElement(virtualElementForType), !animate, true);
                    }
                });
            });
        }

        public void ShowItem(Predicate<IShopItem> predicate, bool animate = false)
        {
            anchorConstraint.AfterInitialize(() =>
            {
                preview.OnNextHidden(true, () =>
                {
                    // Casts every element's data to IShopItem and takes the first one matching the
                    // predicate.
                    var result = virtualElements.FindVirtualElement(e => predicate((IShopItem)e.Data));
                    if(result != null)
                    {
                        scroll.MoveToPosition(anchorConstraint.GetPositionForElement(result), !animate, true);
                    }
                });
            });
        }

        /// <summary>
        /// Unlike the other overloads, this does not wait for the preview: it jumps without
        /// animation and then plays the slot's select animation.
        /// </summary>
        public void ShowItem(string shopItemId)
        {
            anchorConstraint.AfterInitialize(() =>
            {
                var result = virtualElements.FindVirtualElement(e => (e.Data as IShopItem).Id == shopItemId);
                if(result != null)
                {
                    scroll.MoveToPosition(anchorConstraint.GetPositionForElement(result), true, true);
                    var itemSlot = GetShopItemSlot(shopItemId);
                    if(itemSlot != null)
                    {
                        itemSlot.SelectAnimation();
                    }
                }
            });
        }

        public void AnimateItemAfterBuy(IShopItem model, Action onFinish)
        {
            var element = virtualElements.FindVirtualElement(e => (e.Data as IShopItem).Id == model.Id);
            bool possible = element != null 
                && element.gameObject != null;
            // Looks the element up again to get its game object's slot; the slot is null when
            // there is no element or no game object.
            var itemSlot = possible ? virtualElements.GetGameObject(virtualElements.FindVirtualElement(e => (e.Data as IShopItem).Id == model.Id)).GetComponent<IShopItemSlot>() : null;
            // With no slot to animate, onFinish runs at once, so callers continue either way.
            if (itemSlot == null)
            {
                if (onFinish != null)
                {
                    onFinish();
                }
                return;
            }

            // Input stays blocked until the slot animation reports completion, and is unlocked
            // before the finishing step runs.
            Root.GetInstance().BlockInput();

            itemSlot.AnimateAfterBuy(()=>
            {
                Root.GetInstance().UnlockInput();
                FinishAfterBuyAnimation(model, onFinish);
            });
        }

        private void FinishAfterBuyAnimation(IShopItem model, Action onFinish)
        {
            // Friend offers and buffs that can still be bought keep the preview open; every other
            // purchase closes it.
            bool keepPreview = (model.ShopItemType == ShopItemType.FRIEND_OFFER || model.ShopItemType == ShopItemType.BUFF)
                && model.IsBuyable;

            if(!keepPreview)
            {
                if(model.ShopItemType.Equals(ShopItemType.PREMIUM_BOOSTER))
                {
                    // Premium boosters queue a full rebuild for when the preview hides, so their
                    // slot is rebuilt under the current FilterItem result.
                    preview.OnNextHidden(DoSetup);
                }

                preview.Close();
            }

            if (onFinish != null)
            {
                DelegateHelper.Invoke(onFinish);
            }
        }

        private IShopItemSlot GetShopItemSlot(string shopItemId)
        {
            return virtualElements.GetGameObject(virtualElements.FindVirtualElement(e => (e.Data as IShopItem).Id == shopItemId)).GetComponent<IShopItemSlot>();
        }

        /// <summary>
        /// Lets callers run code the next time the preview hides.
        /// </summary>
        public void OnHidden(Action onHidden)
        {
            preview.OnNextHidden(onHidden);
        }

        #region Unity event handling

        private void OnScrollPositionChanged(AdvancedScroll scroll)
        {
            // Ignores scroll moves caused by a rebuild.
            if(isDuringSetup)
            {
                return;
            }
            string key = anchorConstraint
                .GetNearestCenterElement(scroll.Position)                           // VirtualElement
                    .SafeCast<VirtualElement, IShopItem>(v => v.Data as IShopItem)  // IShopItem
                        .SafeCast<IShopItem, string>(item => item.Id);              // item Id
            ShopCategoryModel cat;
            // The tab changes only when an id is found and mapped; ad items and a null key leave
            // the current tab as it is.
            if(key != null && itemToCategory.TryGetValue(key, out cat))
            {
                tabs.SilentSelect(cat);
            }
        }

        #endregion
    }
}
