/*
 * Contract for a shop slot view. The showPreview and buy events pass the slot itself and its item,
 * while hidePreview passes nothing. Paired Before and After hooks bracket showing and hiding the
 * preview, and AnimateAfterBuy reports that it has finished through its callback.
 */
using System;
using Assets.Code.Model;
using UnityEngine;

namespace Assets.Code.View.Elements {
    public interface IShopItemSlot {
        void BeforePreviewShown();
        void AfterPreviewShown();
        void BeforePreviewHide();
        void AfterPreviewHide();
        void AnimateAfterBuy(Action onFinish);
        void SelectAnimation();
        global::Dallato.Widget PreviewRoot { get; }
        global::Dallato.Widget PriceRoot { get; }
        global::Dallato.Widget PaymentRoot { get; }
        
        event Action<IShopItemSlot, IShopItem> showPreview;
        event Action hidePreview;
        event Action<IShopItemSlot, IShopItem> buy;
        
        IShopItem Model { get; }
    }
}
