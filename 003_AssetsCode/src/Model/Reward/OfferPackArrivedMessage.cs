/*
 * Asynchronous message announcing an offer pack. It has no reward, so it implements the message
 * interface directly and not through the reward message base.
 */
using Assets.Code.Enums;

namespace Assets.Code.Model.Reward {
    public class OfferPackArrivedMessage : AsynchronousMessage {
        public OfferPackArrivedMessage(OfferPackModel offerPack) {
            OfferPack = offerPack;
        }
        public AsynchronousMessageType Type
        {
            get
            {
                return AsynchronousMessageType.OFFER_PACK_ARRIVED;
            }
        }
        
        public OfferPackModel OfferPack { get; private set; }
    }
}
