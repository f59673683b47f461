using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Equips and unequips the player's buffs with the server and lists the buffs a screen offers.
    /// The player's equipment follows from the PlayerInfo the server sends after the change.
    /// </summary>
    public class BuffManager : AbstractRequestGameManager
    {
        /// <summary>
        /// Buffs the player owns, in content order.
        /// </summary>
        public List<BuffModel> GetAvailableBuffs()
        {
            return Game.PlayerManager.Player.Backpack.Buffs.Where(b => b.Amount > 0).OrderBy(b => b.Order).ToList();
        }

        /// <summary>
        /// The buffs usable in a duel, in content order.
        /// </summary>
        public List<BuffModel> GetBuffsForDuel()
        {
            return Game.PlayerManager.Player.Backpack.Buffs.Where(b => b.AvailableInDuel).OrderBy(b => b.Order).ToList();
        }

        public void EquipBuff(BuffModel buff, Action onOk, Action onFail, bool inDuel = false)
        {
            SendGeneralRequest<EquipBuffRequest, EquipBuffReply>(new EquipBuffRequest { buffId = buff.Id, inDuel = inDuel },
                reply => OnGeneralReply<EquipBuffReply>(reply.result), onOk, onFail);
        }

        public void UnequipBuff(BuffModel buff, Action onOk, Action onFail, bool inDuel = false)
        {
            SendGeneralRequest<UnequipBuffRequest, UnequipBuffReply>(new UnequipBuffRequest { buffId = buff.Id, inDuel = inDuel },
                reply => OnGeneralReply<UnequipBuffReply>(reply.result), onOk, onFail);
        }
    }
}
