/*
 * Holds the server configuration chosen for the session and passes its fields through to callers.
 * The selectable configurations come from three sources in a fixed order: the built-in Production
 * list, the customConfigs set in the inspector, and configs saved to PlayerPrefs. Listeners
 * registered before a config is chosen are queued and run once when ConfigChosen or
 * ChooseDefaultConfig sets it, and later listeners run at once. Saved configs are stored as a
 * semicolon-separated name list plus one semicolon-joined entry per config, which ConfigModel
 * writes and parses.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

namespace Assets.Code.Managers.Configs
{
    public class ConfigManager : AbstractGameManager
    {
        private ConfigModel config;
        private string forcedAuth;
        /// <summary>
        /// Cleared after it fires, so each queued listener runs only once.
        /// </summary>
        private event Action configLoaded;

        /// <summary>
        /// Names are concatenated with the prefix without a separator, so a config named "Dev" is
        /// stored under "saved_configDev", and the list of names under this key.
        /// </summary>
        private static readonly string SAVED_CONFIGS_KEY = "saved_configs_list";
        private static readonly string SAVED_CONFIG_PREFIX = "saved_config";

        [SerializeField] private ConfigModel[] customConfigs = new ConfigModel[0];

        #region API

        /// <summary>
        /// The check is on config rather than on whether the event has fired, so any registration
        /// after a config is chosen runs immediately and is never queued.
        /// </summary>
        public void RegisterOnConfigLoaded(Action listener)
        {
            if (config == null)
            {
                configLoaded += listener;
            }
            else
            {
                listener();
            }
        }

        public void ConfigChosen(ConfigModel configModel, string forcedAuth)
        {
            config = configModel;
            OnConfigLoaded(forcedAuth);
        }

        /// <summary>
        /// Passes null as the forced auth, so choosing the default config clears any forced auth
        /// set by an earlier choice.
        /// </summary>
        private void ConfigChosen(ConfigModel model)
        {
            config = model;
            OnConfigLoaded(null);
        }

        public void ChooseDefaultConfig()
        {
            ConfigChosen(DefaultConfig);
        }

        public string ForcedAuth => forcedAuth;

        /// <summary>
        /// forcedAuth is stored before listeners run, so they can already read ForcedAuth; a
        /// listener that registers during this call runs at once because config is already set.
        /// </summary>
        private void OnConfigLoaded(string forcedAuth)
        {
            this.forcedAuth = forcedAuth;
            if (configLoaded != null)
            {
                configLoaded();
                configLoaded = null;
            }
        }

        public string TcpServerUrl
        {
            // This and the other pass-through getters dereference config, so they throw
            // NullReferenceException until a config has been chosen.
            get { return config.TcpServerUrl; }
        }

        public int TcpServerPort
        {
            get { return config.TcpServerPort; }
        }

        public string Path
        {
            get { return config.path; }
        }

        public Network.Protocol TcpServerProtocol
        {
            get { return config.TcpServerProtocol; }
        }

        public string AssetBundleName
        {
            get { return config.AssetBundleName; }
        }

        public string LoggerIP
        {
            get { return config.LoggerIP; }
        }

        public int LoggerPort
        {
            get { return config.LoggerPort; }
        }

        public List<ConfigModel> AllConfigs
        {
            get
            {
                // Builds a new list on each call and re-reads PlayerPrefs for the saved part, so
                // saved entries are fresh objects every time.
                List<ConfigModel> result = new List<ConfigModel>(ConfigModel.Production);
                result.AddRange(customConfigs);
                result.AddRange(GetSavedConfigs());
                return result;
            }
        }

        public List<ConfigModel> ProductionConfigs
        {
            // Returns the shared static list itself, not a copy.
            get { return ConfigModel.Production; }
        }

        public List<ConfigModel> CustomConfigs
        {
            get { return new List<ConfigModel>(customConfigs); }
        }

        public List<ConfigModel> SavedConfigs
        {
            get { return GetSavedConfigs(); }
        }

        public string HttpAddress
        {
            get { return config.HttpAddress; }
        }

        public string[] ConfigNames
        {
            get
            {
                // Unlike AllConfigs, this skips custom configs with an empty name and leaves out
                // saved configs, so positions here need not match positions in AllConfigs.
                List<string> result = ConfigModel.Production.Select(config => config.Name).ToList();

                foreach (var config in customConfigs)
                {
                    if (config.Name != "")
                    {
                        result.Add(config.Name);
                    }
                }

                return result.ToArray();
            }
        }

        private string DefaultConfigName
        {
            get { return DefaultConfig.Name; }
        }

        private ConfigModel DefaultConfig
        {
            // Config.ConfigIndex must be a valid index into Production, or this throws
            // ArgumentOutOfRangeException.
            get { return ConfigModel.Production[Config.ConfigIndex]; }
        }

        /// <summary>
        /// Adds the name only once, so saving an existing name overwrites its entry and keeps the
        /// list as it was; for example, a stored list "A" plus config "B" gives "A;B;", which is
        /// trimmed to "A;B". A name containing ';' would be read back as several names.
        /// </summary>
        public void SaveConfig(ConfigModel config)
        {
            List<string> savedConfigNames = GetSavedConfigNames();
            if (!savedConfigNames.Contains(config.Name))
            {
                savedConfigNames.Add(config.Name);
            }
            string configNamesText = "";
            savedConfigNames.ForEach(name => configNamesText += name + ";");
            if (configNamesText.Length > 0)
            {
                configNamesText = configNamesText.Remove(configNamesText.Length - 1);
            }
            // The config and the name list are written together, and PlayerPrefs.Save then flushes
            // both.
            PlayerPrefs.SetString(SAVED_CONFIG_PREFIX + config.Name, ConfigModel.Serialize(config));
            PlayerPrefs.SetString(SAVED_CONFIGS_KEY, configNamesText);
            PlayerPrefs.Save();
        }

        private List<ConfigModel> GetSavedConfigs()
        {
            return GetSavedConfigNames().Select(name => ConfigModel.Deserialize(PlayerPrefs.GetString(SAVED_CONFIG_PREFIX + name))).ToList();
        }

        private List<string> GetSavedConfigNames()
        {
            List<string> configNames = new List<string>();
            // In the production environment saved configs are ignored, and SaveConfig starts from
            // this empty list, so it rewrites the stored list with just the new name.
            if (Config.ProductionEnvironment)
            {
                return configNames;
            }
            // The null default and a stored empty string are both treated as no saved configs.
            string serializedNames = PlayerPrefs.GetString(SAVED_CONFIGS_KEY, null);
            if (!string.IsNullOrEmpty(serializedNames))
            {
                configNames.AddRange(serializedNames.Split(';'));
            }
            return configNames;
        }

        #endregion
    }

    [Serializable]
    public class ConfigModel
    {
        /// <summary>
        /// Order matters: DefaultConfig picks from this list by index, and AllConfigs and
        /// ConfigNames list it first.
        /// </summary>
        public static readonly List<ConfigModel> Production = new List<ConfigModel>()
        {
            new ConfigModel()
		    {
                name = "Production A" ,
			    path ="/" ,
			    assetBundleName = "https://mobile-a.cdn.example/" ,
			    tcpServerUrl = "game-a.servers.example" ,
			    tcpServerPort = 443 ,
			    tcpServerProtocol = Network.Protocol.SSL ,
			    loggerPort = 4444 ,
			    loggerIP = "" ,
                httpAddress = "https://game-a.servers.example/lockit"
		    },

            new ConfigModel()
		    {
                name = "Production B" ,
                path = "/" ,
			    assetBundleName = "https://mobile-b.cdn.example/" ,
			    tcpServerUrl = "game-b.servers.example" ,
			    tcpServerPort = 443 ,
			    tcpServerProtocol = Network.Protocol.SSL ,
			    loggerPort = 4444 ,
			    loggerIP = "" ,
                httpAddress = "https://game-b.servers.example/lockit"
		    },

            new ConfigModel
            {
                name = "Production China A" ,
			    path ="/mobile_a" ,
                assetBundleName = "https://static.partner.example/assets_a/" ,
			    tcpServerUrl = "game.partner.example" ,
			    tcpServerPort = 443 ,
			    tcpServerProtocol = Network.Protocol.SSL ,
			    loggerPort = 4444 ,
			    loggerIP = "" ,
                httpAddress = "https://game.partner.example/mobile_a/lockit"
			},

            new ConfigModel
            {
                name = "Production China B" ,
			    path ="/mobile_b" ,
                assetBundleName = "https://static.partner.example/assets_b/" ,
			    tcpServerUrl = "game.partner.example" ,
			    tcpServerPort = 443 ,
			    tcpServerProtocol = Network.Protocol.SSL ,
			    loggerPort = 4444 ,
			    loggerIP = "" ,
                httpAddress = "https://game.partner.example/mobile_b/lockit"
			},
           new ConfigModel()
		    {
                name = "Partner android" ,
			    path = "/bottle/8620",
			    assetBundleName = "http://assets.partner-dev.example/assets/" ,
			    tcpServerUrl = "game.partner-dev.example" ,
			    tcpServerPort = 443 ,
			    tcpServerProtocol = Network.Protocol.SSL ,
			    loggerPort = 4444 ,
			    loggerIP = "" ,
                httpAddress ="http://game.partner-dev.example/http/7600/lockit"
		    },

            new ConfigModel()
		    {
			    name = "Partner ios" ,
			    path = "/bottle/8621",
			    assetBundleName = "http://assets.partner-dev.example/assets/" ,
			    tcpServerUrl = "game.partner-dev.example" ,
			    tcpServerPort = 443 ,
			    tcpServerProtocol = Network.Protocol.SSL ,
			    loggerPort = 4444 ,
			    loggerIP = "" ,
                httpAddress ="http://game.partner-dev.example/http/7601/lockit"
		    },
        };
        [SerializeField] private Network.Protocol tcpServerProtocol;
        [SerializeField] private string loggerIP;

        /// <summary>
        /// A custom config whose name is left at this empty default is left out of ConfigNames.
        /// </summary>
        [SerializeField] private string name = "";
        [SerializeField] private string tcpServerUrl = "203.0.113.10";
        [SerializeField] private int tcpServerPort = 9006;
        /// <summary>
        /// Internal so ConfigManager.Path can read the field directly.
        /// </summary>
        [SerializeField] internal string path = "/";
        [SerializeField] private string assetBundleName = "https://main.dev.example/assets/";
        [SerializeField] private int loggerPort = 4444;
        [SerializeField] private string httpAddress = "http://game.dev.example:9035";

        public ConfigModel()
        {
        }

        /// <summary>
        /// The loggerId argument is stored as loggerIP, and only Deserialize passes isSavedConfig
        /// as true.
        /// </summary>
        public ConfigModel(string name, string tcpServerUrl, int tcpServerPort, Network.Protocol protocol, string assetBundleName, string loggerId, int loggerPort, string path, string httpAddress, bool isSavedConfig = false)
        {
            this.name = name;
            this.tcpServerUrl = tcpServerUrl;
            this.tcpServerPort = tcpServerPort;
            this.tcpServerProtocol = protocol;
            this.assetBundleName = assetBundleName;
            this.loggerIP = loggerId;
            this.loggerPort = loggerPort;
            IsSavedConfig = isSavedConfig;
            this.path = path;
            this.httpAddress = httpAddress;
        }

        /// <summary>
        /// The order is name, server URL, port, protocol name, asset bundle, logger IP, logger
        /// port, path, HTTP address, for example "Dev;host;9006;SSL;...". IsSavedConfig is not
        /// written, and a value containing ';' would shift every later field.
        /// </summary>
        public static string Serialize(ConfigModel configModel)
        {
            return configModel.Name + ";" + configModel.TcpServerUrl + ";" + configModel.TcpServerPort + ";" + configModel.TcpServerProtocol + ";" + configModel.AssetBundleName + ";" + configModel.LoggerIP + ";" + configModel.LoggerPort + ";" + configModel.Path + ";" + configModel.HttpAddress;
        }

        public static ConfigModel Deserialize(string serialized)
        {
            string[] tockens = serialized.Split(';');
            // Needs at least nine tokens, or it throws IndexOutOfRangeException; int.Parse and
            // Enum.Parse throw on bad port or protocol text, extra tokens are ignored, and the
            // result is always marked as saved.
            return new ConfigModel(tockens[0], tockens[1], int.Parse(tockens[2]), (Network.Protocol)Enum.Parse(typeof(Network.Protocol), tockens[3]), tockens[4], tockens[5], int.Parse(tockens[6]), tockens[7], tockens[8], true);
        }

        internal string Name
        {
            get { return name; }
        }

        public string TcpServerUrl
        {
            get { return tcpServerUrl; }
        }

        public int TcpServerPort
        {
            get { return tcpServerPort; }
        }

        public Network.Protocol TcpServerProtocol
        {
            get { return tcpServerProtocol; }
        }

        public string AssetBundleName
        {
            get { return assetBundleName; }
        }

        public string LoggerIP
        {
            get { return loggerIP; }
        }

        public int LoggerPort
        {
            get { return loggerPort; }
        }

        public string Path
        {
            get { return path; }
        }

        public string HttpAddress
        {
            get { return httpAddress; }
        }

        /// <summary>
        /// Get-only and set only by the full constructor, so inspector-made and built-in configs
        /// are false; Unity does not serialize auto-properties.
        /// </summary>
        public bool IsSavedConfig { get; }
    }
}
