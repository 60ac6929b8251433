// The start: plays Unity's part for the game's scripts in a console. It starts at the main menu,
// runs about 30 frames a second in real time and reads the player's commands, one a line:
// a handler's name presses its button, "wait N" lets N seconds pass, an empty line shows the
// whole screen, "quit" or the end of input ends the game.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;

public static class Program
{
    static readonly SceneHost host = new SceneHost();
    static Dictionary<string, string> shown = new Dictionary<string, string>();
    static int loadsShown;

    public static void Main()
    {
        Console.OutputEncoding = System.Text.Encoding.UTF8;
        var commands = new BlockingCollection<string>();
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) commands.Add(line);
            commands.CompleteAdding();
        }) { IsBackground = true }.Start();

        var clock = Stopwatch.StartNew();
        double last = 0, waitUntil = 0;
        Run(() => host.Load("main"));
        while (true)
        {
            while (clock.Elapsed.TotalSeconds >= waitUntil && commands.TryTake(out string command))
            {
                command = command.Trim();
                if (command == "quit") return;
                if (command.StartsWith("wait ") && double.TryParse(command.Substring(5), NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds))
                    waitUntil = clock.Elapsed.TotalSeconds + seconds;
                else if (command.Length == 0)
                    foreach (var line in host.Screen()) Console.WriteLine(line.Key + ": " + line.Value);
                else if (!host.Methods.Contains(command))
                    Console.WriteLine("unknown command " + command + "; try one of: " + string.Join(", ", host.Methods) + ", wait N, quit");
                else
                    Run(() => { if (!host.Press(command)) Console.WriteLine(command + ": its button is off"); });
            }
            if (commands.IsCompleted && clock.Elapsed.TotalSeconds >= waitUntil) return;
            Thread.Sleep(33);
            double now = clock.Elapsed.TotalSeconds;
            Run(() => host.Frame((float)(now - last)));
            last = now;
        }
    }

    /// <summary>Runs a step, as Unity would logging a script's error and going on, then prints what changed.</summary>
    static void Run(Action step)
    {
        try { step(); }
        catch (Exception e) { Console.WriteLine("error: " + e.Message); }
        Dictionary<string, string> screen = host.Screen();
        if (host.Loads != loadsShown)
        {
            loadsShown = host.Loads;
            shown = new Dictionary<string, string>();
            Console.WriteLine("[scene " + host.Scene + "]");
        }
        foreach (var line in screen)
            if (!shown.TryGetValue(line.Key, out string old) || old != line.Value) Console.WriteLine(line.Key + ": " + line.Value);
        shown = screen;
    }
}
