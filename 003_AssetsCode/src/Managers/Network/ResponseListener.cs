/*
 * Delivers responses of one type to a callback only after the player is initialized. If that has
 * already happened, the callback is registered with connectionManager at once. Otherwise a
 * listener instance registers a buffering handler and waits. When playerManager raises
 * initialized, it registers the callback, unregisters the buffer and replays each buffered message
 * through the callback.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
using Assets.Code.Managers.Player;
using Assets.Code.Utils;

namespace Assets.Code.Managers.Network
{
    public class ResponseListener<Response> where Response : class, IExtensible
    {
        private ConnectionManager connectionManager;
        private Action<Response> onResponse;
        private ICollection<Response> response = new List<Response>();

        /// <summary>
        /// Private: instances come only from ResponseAfterPlayerInit and stay reachable through the
        /// event and handler subscriptions made here.
        /// </summary>
        private ResponseListener(System.Action<Response> onResponse, PlayerManager playerManager, ConnectionManager connectionManager)
        {
            this.connectionManager = connectionManager;
            this.onResponse = onResponse;
            playerManager.initialized += OnInitialized;
            connectionManager.Register<Response>(BeforeInit, false);
        }

        public static void ResponseAfterPlayerInit(System.Action<Response> onResponse, PlayerManager playerManager, ConnectionManager connectionManager)
        {
            if(playerManager.IsInitialized)
            {
                connectionManager.Register<Response>(onResponse, false);
            }
            else
            {
                new ResponseListener<Response>(onResponse, playerManager, connectionManager);
            }
        }

        private void BeforeInit(Response obj)
        {
            response.Add(obj);
        }

        private void OnInitialized()
        {
            connectionManager.Register(onResponse, false);
            connectionManager.Unregister<Response>(BeforeInit);
            response.ForEach((Response message)=>
            {
                onResponse(message);
            });
        } 
    }
}
