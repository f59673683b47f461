// The game booted once for the job tests, as the Player boots it (stubs/Player): the server
// stand-in, the start scene and the frame loop, "Local server" tapped on the config picker, run to
// the main screen. Tests tap, type and read the open windows through the Player's own code. A
// logged exception or error (what the CrashManager turns into its popup) fails End.
using System;
using System.Collections.Generic;
using System.Linq;
using GameServer;
using UnityEngine;
using Xunit;
using Program = Player.Program;

namespace Game.Tests
{
    [CollectionDefinition(NAME)]
    public class PlayerCollection : ICollectionFixture<PlayerSession>
    {
        public const string NAME = "Player";
    }

    public sealed class PlayerSession : IDisposable
    {
        public const string MAIN_SCREEN = "NewMainscreenWindow";
        private readonly List<string> errors = new List<string>();

        public Server Server { get; }

        /// <summary>The windows shown between the start and the main screen, and their texts.</summary>
        public List<string> FirstScreens { get; } = new List<string>();
        public List<string> FirstTexts { get; } = new List<string>();

        public PlayerSession()
        {
            EngineLoop.Reset();
            Application.logMessageReceived += OnLog;
            Program.Fast = true;
            Server = Program.Start();
            // The new player's currencies are enough for all the tests' purchases, in any order.
            foreach (var resource in Server.State.Data.profile.playerInfo.resources.Where(r => r.type != Assets.Code.Model.Proto.ResourceType.EXP))
                resource.value += 10000;
            Tap("Local server");
            for (int i = 0; i < 60 && TopWindow != MAIN_SCREEN; i++)
            {
                Program.Run(0.5f);
                // A new player accepts the data protection notice and claims the welcome reward.
                if (TopWindow == null || FirstScreens.Contains(TopWindow))
                    continue;
                FirstScreens.Add(TopWindow);
                FirstTexts.AddRange(Texts(TopWindow));
                if (TopWindow == "RodoWindow")
                    Tap("okButton");
                else if (TopWindow == "BoosterCardsWindow")
                    CloseToMainScreen();
            }
            End();
        }

        public string TopWindow => Program.TopWindow()?.GetType().Name;

        public void Tap(string name)
        {
            // A server's answer may come a few frames late on a loaded machine: wait for the object a while.
            for (int i = 0; i < 20 && Program.Find(name) == null; i++)
                Program.Run(0.25f);
            Assert.True(Program.Find(name) != null, "no active object " + name + " on " + TopWindow);
            Program.Tap(name);
        }

        public void Type(string name, string text) => Program.TypeText(name, text);

        public void Run(float seconds) => Program.Run(seconds);

        /// <summary>Runs frames in real time until the condition holds or the time has passed: for
        /// what the server stand-in counts on its own clock.</summary>
        public void RunUntil(Func<bool> done, float seconds)
        {
            using (RealTime())
                for (var clock = System.Diagnostics.Stopwatch.StartNew(); !done() && clock.Elapsed.TotalSeconds < seconds;)
                    Program.Run(0.1f);
        }

        /// <summary>Frames in real time until disposed (the Player's own pace), for a job that takes
        /// more real time than its waits tell (the game's reload).</summary>
        public IDisposable RealTime()
        {
            Program.Fast = false;
            return new FastAgain();
        }

        private sealed class FastAgain : IDisposable
        {
            public void Dispose() => Program.Fast = true;
        }

        /// <summary>Chooses that language in the settings, which reloads the game, and logs the same
        /// player in again on the local server, up to the main screen (in real time, as the reload
        /// takes): the rewards left unclaimed, shown at login, claimed, and an offer pack of the
        /// player's level, popped up after it, closed.</summary>
        public void LogInAgainIn(string language)
        {
            using (RealTime())
            {
                Tap("settingsButton");
                Tap("languageButtonInjector");
                Tap(language + "/button");
                Tap("reloadButton");
                for (int i = 0; i < 60 && TopWindow != "ChooseConfigWindow"; i++)
                    Run(0.5f);
                Tap("Local server");
                for (int i = 0; i < 60 && TopWindow != MAIN_SCREEN; i++)
                {
                    Run(0.5f);
                    ClaimShownRewards();
                    if (TopWindow == "OfferPackPopup")
                        Program.Tap("closeButtonInjector");
                }
                Run(1f);
                CloseToMainScreen();
            }
        }

        /// <summary>The texts shown on the open window of that type.</summary>
        public List<string> Texts(string window) =>
            Program.OpenWindows().Where(w => w.GetType().Name == window).SelectMany(Program.ShownObjects)
                .Select(Program.ShownText).Where(t => !string.IsNullOrEmpty(t)).ToList();

        /// <summary>Claims the rewards shown in the booster cards window, each through its summary.</summary>
        public void ClaimShownRewards()
        {
            // One tap shows the summary (or closes a window with nothing to deal), the next claims; none
            // lands on the window under it (a level-up's, which that tap would close).
            for (int i = 0; i < 10 && TopWindow == "BoosterCardsWindow"; i++)
                Program.Tap("closeButtonInjector");
        }

        /// <summary>The buttons that lead on from a window left open that its close button does not
        /// close: a confirmation's, a notice's, a claim's, an introduction's, a duel's fish choice and
        /// leave button, and the config picker's local server.</summary>
        private static readonly string[] WAYS_ON = { "okButton", "closeButtonInjector", "claimButton", "claimButtonInjector", "nextButton", "cardInjectors1", "leaveButton", "Local server" };

        /// <summary>Starts a test on the main screen with nothing logged, in no clan, as a failed test
        /// may have left the game: its windows closed, else left through the way on of the top one
        /// (waiting in real time while none leads on), and its clan left.</summary>
        public void Begin()
        {
            CloseToMainScreen();
            for (int i = 0; i < 40 && TopWindow != MAIN_SCREEN; i++)
            {
                string top = TopWindow;
                foreach (var way in WAYS_ON)
                    if (TopWindow == top && Program.TopWindow() is { } window && Program.Find(way) is { } button && button.transform.IsChildOf(window.transform))
                        Program.Tap(way);
                if (TopWindow == top)
                    using (RealTime())
                        Program.Run(1f);
            }
            if (Assets.Code.Game.Instance.PlayerManager.Player.Profile.IsInClan)
            {
                foreach (var tapped in new[] { "clanButton", "clan_tab_ClanInfo", "leaveButton", "yesButton" })
                    Tap(tapped);
                CloseToMainScreen();
            }
            lock (errors)
                errors.Clear();
        }

        /// <summary>Ends a test: back on the main screen through the windows' close buttons, and
        /// no exception or error logged since Begin.</summary>
        public void End()
        {
            CloseToMainScreen();
            Assert.Equal(MAIN_SCREEN, TopWindow);
            lock (errors)
                Assert.True(errors.Count == 0, string.Join("\n", errors));
        }

        public void CloseToMainScreen()
        {
            for (int i = 0; i < 10 && TopWindow != MAIN_SCREEN && Program.Find("closeButtonInjector") != null; i++)
                Program.Tap("closeButtonInjector");
        }

        private void OnLog(string condition, string stackTrace, LogType type)
        {
            if (type == LogType.Exception || type == LogType.Error || type == LogType.Assert)
                lock (errors)
                    errors.Add(type + ": " + condition + "\n" + stackTrace);
        }

        public void Dispose()
        {
            Application.logMessageReceived -= OnLog;
            Server.Dispose();
            EngineLoop.Reset();
            Program.Fast = false;
        }
    }
}
