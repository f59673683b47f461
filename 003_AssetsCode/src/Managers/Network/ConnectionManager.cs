/*
 * Routes outgoing protobuf requests to request processors and incoming replies to registered
 * handlers. Sending only queues a request under the current serial number. Update flushes the
 * queue once the network processor can take requests, then moves the serial on so later calls form
 * the next batch. Each batch goes wholly to the network processor or, with stub requests enabled,
 * to every processor that accepts it. Replies return through OnResponse, which lets the other
 * processors inspect them and then hands them to ConnectionResponseListener, where handlers are
 * matched by reply type and serial.
 */
using Assets.Code.Managers;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Assets.Code.Utils.Logging;
using SimpleJson;
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.StaticDebug;
using ProtoBuf;
using UnityEngine;

namespace Assets.Code.Managers.Network {


    public class ConnectionManager : AbstractGameManager
    {
        private const string TAG = "ConnectionManager";
        /// <summary>
        /// Serial for listeners that take a reply of their type whatever serial it carries;
        /// ConnectionResponseListener matches any negative serial against every reply.
        /// </summary>
        private const int ASYNCHRONOUS_MESSAGE_SERIAL_NUMBER = -1;

        [SerializeField]
        private NetworkRequestProcessor networkProcessor;
        [SerializeField]
        private ConnectionResponseListener responses;

        [SerializeField]
        private bool enableStubRequests;

        /// <summary>
        /// The network processor is kept last, so stub processors are asked first and an
        /// AcceptAndBlock from one of them keeps a request from reaching the network.
        /// </summary>
        private List<RequestProcessor> processors;

        /// <summary>
        /// Stamped on every request queued now. It starts at 1 in Awake and is raised by Update at
        /// each flush, so all calls between two flushes share one serial.
        /// </summary>
        private int currentMessageSerialNumber;
        /// <summary>
        /// Requests waiting for the next Update, grouped by serial; each list keeps the order in
        /// which they were queued.
        /// </summary>
        private readonly Dictionary<int, List<IExtensible>> waitingRequests = new Dictionary<int, List<IExtensible>>();

        public event Action<bool> connectivityChanged;
        
        /// <summary>
        /// Starts true, so Connected reports a connection until the network processor or a failed
        /// asset bundle manifest load reports otherwise.
        /// </summary>
        private bool hasInternet = true;
        public bool Connected {
            get { return hasInternet; }
        }

        #region UnityMethods

        private void Awake()
        {
            processors = new List<RequestProcessor>(gameObject.GetComponents<RequestProcessor>());
            processors = new List<RequestProcessor>(processors);    //create copy
            // Removing and then re-adding puts the network processor exactly once at the end,
            // wherever it sat among the components.
            processors.Remove(networkProcessor);
            processors.Add(networkProcessor);
            
            // Every processor reports replies to OnResponse, but only the network processor
            // reports client errors and connectivity.
            processors.ForEach(p => p.onResponse += OnResponse);
            networkProcessor.networkClientError += OnNetworkError;
            networkProcessor.connectivityChanged += OnConnectivityChanged;

            currentMessageSerialNumber = 1;

            // Persistent handlers for server errors, server shutdown and superseded sessions exist
            // before any request can be sent.
            RegisterServerErrorMessageReply();

            Register<ServerShutdownReply>(HandleServerShutdown);
            Register<SessionSupersededReply>(HandleSessionSuperseded);
        }
        
        #endregion

        /// <summary>
        /// Names of message types whose requests and replies get debug logging; built on the first
        /// log call.
        /// </summary>
        private HashSet<string> protoLogWhitelist;

        private void GenerateProtoLogWhitelist()
        {
            ConfigFile configFile = new ConfigFile();
            Debug.Log("generate proto white list");
            // The config value is a comma-separated list of type names, e.g. "LoginReply,
            // PlayerInfo" becomes {LoginReply, PlayerInfo}; spaces around each name are trimmed.
            protoLogWhitelist = new HashSet<string>(configFile.GetString("proto-log-whitelist").Split(',').Select(p=>p.Trim()));
            Debug.Log("proto white list generated");
        }

        #region ManagersLifecycle

        public override void SetupWithGame(Game game)
        {
            base.SetupWithGame(game);
            processors.ForEach(p => p.SetupWithGame(game));
            Game.AssetManager.assetBundleManifestLoadFailed += OnAssetBundleManifestLoadFailed;
        }
        
        public override void OnConfigChosen()
        {
            base.OnConfigChosen();
            // The network processor gets its endpoint from the chosen config before Connect
            // connects every processor in list order.
            networkProcessor.Setup(Config.TcpServerUrl, Config.TcpServerPort, Config.TcpServerProtocol, Config.Path);
            // Production turns stubs off regardless of the serialized value or any earlier
            // EnableStubRequests call.
            if (Config.ProductionEnvironment)
            {
                enableStubRequests = false;
            }
            Connect();
        }

        internal void Unregister<TResponse>(Action<TResponse> responseHandler)
        {
            responses.UnregisterResponse(null, -1, false, GetResponseHandler(responseHandler));
        }

        #endregion

        #region NetworkRequests

        private void Connect()
        {
            processors.ForEach(p => p.Connect());
        }

        public void EnableStubRequests(bool enable)
        {
            enableStubRequests = enable;
        }

        /// <summary>
        /// Processors of another object join this one's; they are asked before the network
        /// processor, which stays last.
        /// </summary>
        public void AddRequestProcessors(IEnumerable<RequestProcessor> added)
        {
            foreach (var p in added)
            {
                if (processors.Contains(p))
                    continue;
                // Count - 1 is the slot just before the network processor; processors already
                // listed are skipped, so none is subscribed twice.
                processors.Insert(processors.Count - 1, p);
                // Each new processor is wired the way Awake, SetupWithGame and OnConfigChosen wire
                // the initial ones.
                p.onResponse += OnResponse;
                p.SetupWithGame(Game);
                p.Connect();
            }
        }
        public void RestartGame(string reason)
        {
            Game.Restart(reason);
        }
        
        public void SendDataAndRegister<TRequest, TResponse>(TRequest request, Action<TResponse> responseHandler)
            where TRequest : class, IExtensible
            where TResponse : class, IExtensible
        {
            // The listener gets the same serial the request is queued under and is one-shot, so
            // only the reply carrying that serial reaches the handler, once. E.g. a request queued
            // under serial 5 is flushed by the next Update, is answered with serial 5, and the
            // listener is then dropped.
            QueueRequest(currentMessageSerialNumber, request);
            responses.RegisterResponse(request, currentMessageSerialNumber, true, GetResponseHandler(responseHandler));
        }

        /// <summary>
        /// As SendDataAndRegister; a ServerError answering the request goes to errorHandler.
        /// </summary>
        public void SendDataAndRegister<TRequest, TResponse>(TRequest request, Action<TResponse> responseHandler, Action<ServerError> errorHandler)
            where TRequest : class, IExtensible
            where TResponse : class, IExtensible
        {
            // Both listeners get currentMessageSerialNumber, which only Update changes. A
            // ServerError with the request's serial therefore reaches errorHandler, and the
            // expected reply type reaches responseHandler.
            responses.RegisterResponse(request, currentMessageSerialNumber, true, GetResponseHandler(errorHandler));
            SendDataAndRegister(request, responseHandler);
        }

        internal void SendRefreshRequest()
        {
            // Queued with no listener, so the reply reaches only handlers already registered for
            // its type.
            QueueRequest(currentMessageSerialNumber, new RefreshRequest());
        }

        public void SendDataAndRegisterForAsynchronousReply<TRequest, TResponse>(TRequest request, Action<TResponse> responseHandler)
            where TRequest : class, IExtensible
            where TResponse : class, IExtensible
        {
            QueueRequest(currentMessageSerialNumber, request);
            // Serial -1 with once set means the first reply of this type under any serial goes to
            // the handler and removes it, and it still receives a response time.
            responses.RegisterResponse(request, ASYNCHRONOUS_MESSAGE_SERIAL_NUMBER, true, GetResponseHandler(responseHandler));
        }
        
        public void SendData<TRequest>(TRequest message) where TRequest : IExtensible
        {
            QueueRequest(currentMessageSerialNumber, message);
        }

        public void Register<TResponse>(Action<TResponse> responseHandler, bool forOnce = false) where TResponse : class, IExtensible
        {
            // Registered with serial -1 and not once, so the handler stays and fires for every
            // reply of this type, whatever its serial.
            responses.RegisterResponse(null, ASYNCHRONOUS_MESSAGE_SERIAL_NUMBER, false, GetResponseHandler(responseHandler));
        }

        /// <summary>
        /// Adapts a handler to the listener's (reply, time) shape. Time is the seconds since
        /// registration for one-shot listeners and 0 for persistent ones, so only one-shot replies
        /// are logged to analytics.
        /// </summary>
        Action<TResponse, float> GetResponseHandler<TResponse>(Action<TResponse> responseHandler)
            {
            return delegate(TResponse response, float time)
            {
                if (time > 0)
                {
                    Game.AnalyticsManager.LogResponseReceive(response.GetType().Name, time);
                }
                responseHandler(response);
            };
        }

        private void QueueRequest (int serialNumber , IExtensible request)
        {
            #region DEBUG
            StaticDebugCollector.NotifyRequest(request);
            #endregion
            // A failure while logging prints the request's details but does not stop the request
            // from being queued.
            try
            {
                LogRequest(serialNumber, request);
            }
            catch (Exception e)
            {
                Debug.Log("serial number = " + serialNumber);
                Debug.Log("request = " + (request == null ? "null" : ProtoUtils.JsonEncodeMessage(request)));
                Debug.Log("proto white list size = " + (protoLogWhitelist == null ? "null" : protoLogWhitelist.Count.ToString()));
                Debug.LogError("very weird errror");
            }

            List<IExtensible> messages;
            // Requests queued under one serial form one batch; the first of them creates the list.
            if (!waitingRequests.TryGetValue(serialNumber, out messages))
            { 
            messages = new List<IExtensible>();
                waitingRequests.Add(serialNumber, messages);
            }
            messages.Add(request);
        }

        private void OnNetworkError()
        {
            Debug.LogError("Restart because of connection error");
            RestartGame("Connection error");
        }
        
        void Update()
        {
            // Requests stay queued across frames while the network processor cannot take them, and
            // they gather under the same serial meanwhile.
            if (waitingRequests.Count == 0 || !networkProcessor.CanProcessRequest)
            {
                return;
            }
            // Each batch is sent under the serial its requests were queued with; the counter moves
            // on so calls from now on form a new batch.
            currentMessageSerialNumber++;

            // Iterates a copy so the dictionary itself may change while the batches are sent.
            foreach (var pair in new Dictionary<int, List<IExtensible>>(waitingRequests))
            {
                //it is for cases when Send(...) throws exceptions
                if (waitingRequests.Count > 0)
                {
                    Send(pair.Key, pair.Value);
                }
            }
            waitingRequests.Clear();
        }
        private void Send(int serialNumber, List<IExtensible> requests)
        {
            var processorToRequestsMapping = SplitIntoProcessor(requests);

            foreach(var pair in processorToRequestsMapping)
            {
                pair.Key.ProcessRequests(serialNumber, pair.Value);
            }
        }

        private Dictionary<RequestProcessor,List<IExtensible>> SplitIntoProcessor( List<IExtensible> requests)
        {
            var processorToRequestsMapping = new Dictionary<RequestProcessor, List<IExtensible>>();

            // With stubs off, the whole batch goes to the network processor regardless of
            // IsEnabled or AcceptRequest.
            if (!enableStubRequests)
            {
                processorToRequestsMapping.Add(networkProcessor, requests);
                return processorToRequestsMapping;
            }

            // A request may go to several processors, and one that no processor accepts goes
            // nowhere.
            foreach (var request in requests)
            {
                foreach (var p in GetProcessorsForHandleRequest(request))
                {
                    List<IExtensible> rs;
                    if (!processorToRequestsMapping.TryGetValue(p, out rs))
                    {
                        rs = new List<IExtensible>();
                        processorToRequestsMapping.Add(p, rs);
                    }
                    rs.Add(request);
                }
            }
            return processorToRequestsMapping;
        }

        private List<RequestProcessor> GetProcessorsForHandleRequest(IExtensible request)
        {
            List<RequestProcessor> result = new List<RequestProcessor>();
            // Processors are asked in list order, and AcceptAndBlock stops the walk after adding
            // that processor. E.g. if stub A accepts and stub B accepts and blocks, the request
            // goes to A and B but not to the network processor.
            foreach (var p in processors)
            {
                if (!p.IsEnabled)
                {
                    continue;
                }

                var accept = p.AcceptRequest(request);
                if (accept != AcceptRequestMode.NoAccept)
                {
                    result.Add(p);
                }

                if (accept == AcceptRequestMode.AcceptAndBlock)
                {
                    break;
                }
            }
            return result;
        }

        private void OnResponse(RequestProcessor processor, int serialNumber, IExtensible response)
        {
            var responseType = response.GetType();
            // ServerError replies are always logged as errors; other replies are logged only when
            // their type is whitelisted.
            if (responseType == typeof(ServerError))
            {
                Log.Error(gameObject, TAG, string.Format("Receive for {3}: {0}({1}): {2}", responseType.Name, serialNumber, SerializeMessageToJson(response), processor.GetName()));
            }
            else
            {
                LogResponse(processor, serialNumber, response);
            }

            // Every other enabled processor that accepts the reply processes it, and a single
            // false return keeps registered handlers from seeing it. The processor that delivered
            // the reply is skipped.
            bool notifyReply = true;
            foreach (var p in processors)
            {
                if (p.IsEnabled && p != processor && p.AcceptResponse(response) == AcceptResponseMode.Accept)
                {
                    notifyReply &= p.ProcessResponse(response);
                }
            }
            if (notifyReply)
            {
                #region DEBUG
                StaticDebugCollector.NotifyReply(response);
                #endregion
                responses.NotifyReply(serialNumber, response);
            }
        }

        private string SerializeMessageToJson(IExtensible response)
        {
            var responseType = response.GetType();

            // For these three types the logged JSON is a fresh empty instance, or only playerId
            // and registration, rather than the received contents.
            if (responseType == typeof(GameModelReply))
            {
                return SimpleJson.Json.SerializeObject(new GameModelReply());
            }
            if (responseType == typeof(LockitReply))
            {
                return SimpleJson.Json.SerializeObject(new LockitReply());
            }
            if (responseType == typeof(LoginReply))
            {
                LoginReply loginReply = (LoginReply)response;
                return SimpleJson.Json.SerializeObject(new LoginReply { playerId = loginReply.playerId, registration = loginReply.registration });
            }
            return ProtoUtils.JsonEncodeMessage(response);
        }

        private void RegisterServerErrorMessageReply()
        {
            Register<ServerError>(LogServerError);
        }

        private void RegisterSetHproxyTokenReply()
        {
            Register<ForceHproxyToken>(SetHproxyToken);
        }

        private void SetHproxyToken(ForceHproxyToken message)
        {
            // If the stored token is unchanged, nothing happens; a missing or different token is
            // saved and the game restarts.
            if (PlayerPrefs.HasKey(LF2BottleClient.HAPROXY_TOKEN_KEY) &&
                PlayerPrefs.GetInt(LF2BottleClient.HAPROXY_TOKEN_KEY) == message.token)
            {
                return;
            }
            PlayerPrefs.SetInt(LF2BottleClient.HAPROXY_TOKEN_KEY, message.token);
            Game.Restart("HProxy token updated");
        }

        private void LogServerError(ServerError serverError)
        {
            Log.Error(gameObject, TAG, string.Format("Server error, type : {0}, message: {1}", serverError.type, serverError.message));
        }

        #endregion

        private void HandleServerShutdown(ServerShutdownReply serverShutdownReply = null)
        {
            Game.GameStateMachine.ShowServerShutdown(false);
        }

        private void HandleSessionSuperseded(SessionSupersededReply reply = null)
        {
            Game.GameStateMachine.ShowSessionSuperseded();
        }
        
        private void OnConnectivityChanged(bool hasInternet)
        {
            // Subscribers hear only real changes, not repeated reports of the same state.
            if (this.hasInternet != hasInternet)
            {
                this.hasInternet = hasInternet;
                if (connectivityChanged != null)
                {
                    connectivityChanged(hasInternet);
                }
            }
        }

        private void OnAssetBundleManifestLoadFailed()
        {
            // A failed asset bundle manifest load counts as lost connectivity.
            OnConnectivityChanged(false);
        }

        private void LogResponse(RequestProcessor processor, int serialNumber, IExtensible response)
        {
            if (protoLogWhitelist == null)
            {
                GenerateProtoLogWhitelist();
            }
            var responseType = response.GetType();
            if (protoLogWhitelist.Contains(responseType.Name))
            {
                Log.DebugProd(gameObject, TAG, string.Format("Receive for {3}: {0}({1}): {2}", responseType.Name, serialNumber, SerializeMessageToJson(response), processor.GetName()));
            }
        }

        private void LogRequest(int serialNumber, IExtensible request)
        {
            if (protoLogWhitelist == null)
            {
                GenerateProtoLogWhitelist();
            }
            // Request types not named in the whitelist are not logged.
            if (!(protoLogWhitelist.Contains(request.GetType().Name)))
            {
                return;
            }
            Log.DebugProd(gameObject, TAG, string.Format("QueryRequest {0}({1}): {2}", request.GetType().Name, serialNumber, SimpleJson.Json.SerializeObject(request)));
        }
        

    }

    internal class LF2BottleClient
    {
        /// <summary>
        /// PlayerPrefs key under which SetHproxyToken stores the token it receives.
        /// </summary>
        public static string HAPROXY_TOKEN_KEY = "haproxy-token";
    }
}
