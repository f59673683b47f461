using System;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The player's lures: equipping, upgrading (fusion), adding and selling them with the server,
    /// and marking new ones as seen. Listeners learn of each equipped and upgraded lure.
    /// </summary>
    public class LureManager : AbstractRequestGameManager
    {
        public event Action<LureModel> lureEquiped;
        public event Action<LureModel> lureUpgraded;

        private LureModel GetLure(string lureId)
        {
            return Game.PlayerManager.Player.Backpack.GetLure(lureId);
        }

        /// <summary>
        /// With echoStateMachine the throbber blocks input until the reply; without it the
        /// request goes out silently and success runs on the reply.
        /// </summary>
        public void EquipLure(string lureId, bool echoStateMachine, Action success, Action fail = null)
        {
            Action<EquipLureReply> onReply = reply =>
            {
                if (reply.result && lureEquiped != null)
                {
                    lureEquiped(GetLure(reply.lureId));
                }
                if (echoStateMachine)
                {
                    OnGeneralReply<EquipLureReply>(reply.result);
                }
                else if (reply.result)
                {
                    success?.Invoke();
                }
                else
                {
                    fail?.Invoke();
                }
            };
            var request = new EquipLureRequest { lureId = lureId };
            if (echoStateMachine)
            {
                SendGeneralRequest(request, onReply, success, fail);
            }
            else
            {
                Game.ConnectionManager.SendDataAndRegister(request, onReply);
            }
        }

        public void UpgradeLure(LureModel lure, Action onOk, Action onFail)
        {
            SendGeneralRequest<UpgradeLureRequest, UpgradeLureReply>(new UpgradeLureRequest { lureId = lure.Id }, reply =>
            {
                if (reply.result && lureUpgraded != null)
                {
                    lureUpgraded(lure);
                }
                OnGeneralReply<UpgradeLureReply>(reply.result);
            }, onOk, onFail);
        }

        public void AddLure(string lureId, int amount, Action onOk, Action onFail)
        {
            SendGeneralRequest<AddLureRequest, AddLureReply>(new AddLureRequest { lureId = lureId, amount = amount },
                reply => OnGeneralReply<AddLureReply>(reply.result), onOk, onFail);
        }

        /// <summary>
        /// Sells one copy of the lure, or with sellAll every copy beyond the one kept.
        /// </summary>
        public void SellLure(LureModel lure, bool sellAll, Action onOk, Action onFail)
        {
            SendGeneralRequest<SellLureRequest, SellLureReply>(new SellLureRequest { lureId = lure.Id, sellAll = sellAll },
                reply => OnGeneralReply<SellLureReply>(reply.result), onOk, onFail);
        }

        public void MarkLureAsSeen(string lureId)
        {
            var request = new MarkLureAsSeenRequest();
            request.lureIds.Add(lureId);
            Game.ConnectionManager.SendData(request);
        }
    }
}
