using System;
using System.IO;
using UnityEngine;

// The start: does the engine's part and no more. It makes the launch scene's objects as the engine would load
// them, runs frames, and prints the start steps and then the game state.
static class Program
{
    static int Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : 3000;
        string baseDir = AppContext.BaseDirectory;
        EngineLoop.Reset(Path.Combine(baseDir, "data"));
        EngineLoop.StreamingAssetsPath = Path.Combine(baseDir, "StreamingAssets");
        EngineLoop.ResourcesPath = Path.Combine(baseDir, "Resources");
        EngineLoop.Frames(frames);
        Console.WriteLine("frames run: " + Time.frameCount);
        return 0;
    }
}
