/*
 * Keeps one WindowIntroductionModel per introduction id. The model is built from live content the
 * first time an id appears in player info and is updated from each later message.
 * WindowIntroducted reports an introduction as seen to the server.
 */
using System.Collections.Generic;
using Assets.Code.Managers.Network;
using Assets.Code.Model;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    public class WindowIntroductionManager : AbstractRequestGameManager
    {
        /// <summary>
        /// Keyed by introduction id; the shown code only adds entries.
        /// </summary>
        private readonly Dictionary<string, WindowIntroductionModel> introductions = new Dictionary<string, WindowIntroductionModel>();

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfo, Game.PlayerManager, Game.ConnectionManager);
            Game.PlayerManager.initData += InitData;
        }

        private void InitData(MyProfileReply obj)
        {
            OnPlayerInfo(obj.playerInfo);
        }
        
        private void OnPlayerInfo(PlayerInfo obj)
        {
            obj.windowIntroductions.ForEach((WindowIntroduction i) =>
            {
                UpdateWindowIntroduction(i);
            });
        }
        
        private void UpdateWindowIntroduction(WindowIntroduction msg)
        {
            // A known id reuses its model, so repeated player info updates the existing state
            // instead of rebuilding it from content.
            if (!introductions.TryGetValue(msg.id, out WindowIntroductionModel model))
            {
                model = new WindowIntroductionModel(Model.Content.LiveContent.GetWindowIntroduction(msg.id));
                
                introductions.Add(msg.id, model);
            }
            model.Update(msg);
        }

        internal WindowIntroductionModel GetChampionshipsIntroductionModel()
        {
            return GetModel("championship");
        }

        /// <summary>
        /// The indexer throws KeyNotFoundException if the id has not yet arrived in player info,
        /// for example "championship" before the first player info.
        /// </summary>
        private WindowIntroductionModel GetModel(string id)
        {
            return introductions[id];
        }

        public void WindowIntroducted(WindowIntroductionModel model)
        {
            // Only the id is sent; the model is not changed locally here.
            SendGeneralRequest<MarkSeenWindowIntroductionRequest, MarkSeenWindowIntroductionReply>(new MarkSeenWindowIntroductionRequest
            {
                id = model.Id
            }, delegate(MarkSeenWindowIntroductionReply s)
            {
                OnGeneralReply<MarkSeenWindowIntroductionReply>();
            });
        }
    }
}
