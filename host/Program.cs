using System;
using System.IO;
using UnityEngine;

// The start: does the engine's part and no more. It makes the launch scene's objects as the engine would load
// them, points the client's server setting at the server stand-in on this machine, feeds the player's taps
// through the project's own handlers, runs frames, and prints the start steps and then the game state.
static class Program
{
    static int Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : 8000;
        if (args.Length > 1)
            Scenes.EventWindow = args[1]; // the season's event window
        string baseDir = AppContext.BaseDirectory;
        using (var server = new GameServer())
        {
            server.Log = line => Console.WriteLine("server: " + line);
            server.Start();
            var play = new Play(Path.Combine(baseDir, "data"), server.Url);
            play.Run(frames, Console.WriteLine);
            Console.WriteLine(string.Format("frames {0}, packets {1}", Time.frameCount, server.Requests));
        }
        return 0;
    }
}
