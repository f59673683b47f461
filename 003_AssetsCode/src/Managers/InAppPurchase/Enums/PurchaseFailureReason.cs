/*
 * The game's own purchase failure reasons; the Unity purchase manager maps Unity IAP's reasons
 * onto them, and any unmatched one becomes UNKNOWN.
 */
namespace Assets.Code.Managers.InAppPurchase.Enums
{
    /// <summary>
    /// Why a purchase failed.
    /// </summary>
    public enum PurchaseFailureReason
    {
        PURCHASING_UNAVAILABLE,
        EXISTING_PURCHASE_PENDING,
        PRODUCT_UNAVAILABLE,
        SIGNATURE_INVALID,
        USER_CANCELLED,
        PAYMENT_DECLINED,
        DUPLICATE_TRANSACTION,
        UNKNOWN
    }
}
