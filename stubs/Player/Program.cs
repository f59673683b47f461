// The player (stubs/Player): does the Unity player's part for the game. It starts the game
// server's stand-in, builds the start scene (StartScene), runs the frame loop in real time and
// prints the log (Debug writes to standard output). Commands on standard input, one a line:
// "wait SECONDS" runs frames, "screen" prints the open windows, "quit" ends. With no input it
// runs to the first screen, prints it and ends.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using Assets.Code;
using GameServer;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace Player
{
    public static class Program
    {
        private const float FRAME_SECONDS = 1f / 30f;
        private const float FIRST_SCREEN_TIMEOUT = 30f;


        public static int Main(string[] args)
        {
            using (var server = new Server(new ServerState(ServerData.Load())))
            {
                server.Log = line => Debug.Log(line);
                server.Start();
                Debug.Log($"Server stand-in on {server.Host}:{server.Port}");

                RegisterResources(System.IO.Path.Combine(AppContext.BaseDirectory, "Resources"));
                var scene = new StartScene(server);
                EngineLoop.SceneBuilder = scene.Build;
                scene.Build("splash");

                if (!Console.IsInputRedirected)
                {
                    RunToFirstScreen();
                    PrintScreen();
                    return 0;
                }
                string line;
                while (!EngineLoop.QuitRequested && (line = Console.ReadLine()) != null)
                {
                    var parts = line.Trim().Split(' ', 2);
                    switch (parts[0])
                    {
                        case "wait":
                            Run(float.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture));
                            break;
                        case "screen":
                            PrintScreen();
                            break;
                        case "quit":
                            return 0;
                        case "":
                            break;
                        default:
                            Console.WriteLine("unknown command: " + line);
                            break;
                    }
                }
                if (!EngineLoop.QuitRequested)
                {
                    RunToFirstScreen();
                    PrintScreen();
                }
            }
            return 0;
        }

        /// <summary>The game's Resources folder: each file is a text asset under its path without
        /// extension, as Unity's Resources.Load finds it.</summary>
        private static void RegisterResources(string folder)
        {
            foreach (var file in System.IO.Directory.EnumerateFiles(folder, "*", System.IO.SearchOption.AllDirectories))
            {
                var path = System.IO.Path.ChangeExtension(System.IO.Path.GetRelativePath(folder, file), null).Replace('\\', '/');
                Resources.Register(path, new TextAsset(System.IO.File.ReadAllBytes(file)));
            }
        }

        /// <summary>Runs frames for the given game time, letting as much real time pass.</summary>
        private static void Run(float seconds)
        {
            var clock = Stopwatch.StartNew();
            for (float t = 0; t < seconds && !EngineLoop.QuitRequested; t += FRAME_SECONDS)
            {
                EngineLoop.Step(FRAME_SECONDS);
                int wait = (int)(t * 1000) - (int)clock.ElapsedMilliseconds;
                Thread.Sleep(Math.Max(1, wait));
            }
        }

        /// <summary>Runs until a window is open and a second more, or the timeout.</summary>
        private static void RunToFirstScreen()
        {
            for (float t = 0; t < FIRST_SCREEN_TIMEOUT && TopWindow() == null && !EngineLoop.QuitRequested; t += 0.5f)
                Run(0.5f);
            Run(1f);
        }

        private static Component TopWindow()
        {
            var windowManager = Game.Instance == null ? null : Game.Instance.WindowManager;
            return windowManager == null ? null : windowManager.TopWindow;
        }

        /// <summary>Prints the top window with the names of its active objects and the texts they show.</summary>
        private static void PrintScreen()
        {
            var window = TopWindow();
            Console.WriteLine(window == null ? "screen: no window" : "screen: " + window.name);
            if (window == null)
                return;
            foreach (var component in window.GetComponentsInChildren<Component>())
            {
                var text = component.GetType().GetProperty("text", BindingFlags.Public | BindingFlags.Instance) ?? component.GetType().GetProperty("Text", BindingFlags.Public | BindingFlags.Instance);
                if (text != null && text.PropertyType == typeof(string))
                    Console.WriteLine($"  {component.name}: {text.GetValue(component)}");
            }
        }
    }
}
