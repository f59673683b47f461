using System.Net.Sockets;
using System.Text;
using UnityEngine;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Sends the game's log to the chosen config's log collector (a UDP datagram per line), when
    /// the config names one.
    /// </summary>
    public class LoggerManager : AbstractGameManager
    {
        private UdpClient client;

        public override void OnConfigChosen()
        {
            base.OnConfigChosen();
            string loggerIP = Game.ConfigManager.LoggerIP;
            if (string.IsNullOrEmpty(loggerIP))
            {
                return;
            }
            client = new UdpClient();
            client.Connect(loggerIP, Game.ConfigManager.LoggerPort);
            Application.logMessageReceived += OnLogMessageReceived;
        }

        private void OnLogMessageReceived(string condition, string stackTrace, LogType type)
        {
            var line = Encoding.UTF8.GetBytes(type + ": " + condition + (type == LogType.Exception ? "\n" + stackTrace : ""));
            try
            {
                client.Send(line, line.Length);
            }
            catch (SocketException)
            {
                // A collector that cannot be reached only loses the log.
            }
        }

        protected override void OnDestroy()
        {
            if (client != null)
            {
                Application.logMessageReceived -= OnLogMessageReceived;
                client.Close();
                client = null;
            }
            base.OnDestroy();
        }
    }
}
