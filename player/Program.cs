// The start program: does the Unity player's part (placeholders, first scene, frame loop) and prints what the game logs.
using System;
using UnityEngine;

static class Program
{
    static int Main(string[] args)
    {
        // Defaults are 3000 frames of 1/30 s each, which is 100 seconds of game time; Boot.Run
        // paces those frames to real time.
        int frames = 3000; float dt = 1f / 30;
        string http = null;
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--frames": frames = int.Parse(args[++i]); break;
                // Invariant culture parses "0.05" the same way on every locale.
                case "--dt": dt = float.Parse(args[++i], System.Globalization.CultureInfo.InvariantCulture); break;
                case "--http": http = args[++i]; break;
                case "--data": Player.DataFolder = args[++i]; break;
                // A bare number sets the frame count, so "600" equals "--frames 600".
                default: frames = int.Parse(args[i]); break;
            }
        }
        // Setup registers the placeholders and scenes and loads Login before the frame loop
        // starts.
        Boot.Setup(http);
        int n = Boot.Run(frames, dt);
        Console.WriteLine("[player] ran " + n + " frames" + (Player.QuitRequested ? " (Application.Quit)" : ""));
        // Reports the main player, if one exists once the loop ends.
        var me = ObjManager.Instance.PlayerCha;
        if (me != null) Console.WriteLine("[player] main player " + me.Name + " (char " + me.GetcharID() + ") in scene " + GameManager.gameManager.RunningScene);
        return 0;
    }
}
