// The start: does the host's part of the engine. Registers the scene builders, loads the first
// scene and runs frames, feeding the input script and printing the log and the screen dumps.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        string scene = Scenes.Boot, input = null;
        int frames = 3000;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--scene": scene = args[i + 1]; break;
                case "--frames": frames = int.Parse(args[i + 1]); break;
                case "--input": input = args[i + 1]; break;
                default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
            }
        }
        var script = new InputScript(input == null ? new string[0] : File.ReadAllLines(input));
        Scenes.Register();
        Scenes.Start(scene);
        Run(script, frames, Console.Out);
        return 0;
    }

    /// <summary>Runs frames until quit or the frame limit, writing each dump to the output.</summary>
    public static void Run(InputScript script, int frames, TextWriter output)
    {
        for (int f = 0; f < frames && !Host.QuitRequested; f++)
        {
            bool dump, quit;
            script.Apply(f, out dump, out quit);
            Host.Step();
            if (dump) output.WriteLine(Host.DumpScreen());
            if (quit) break;
        }
    }
}

/// <summary>The input script: one event a line, `FRAME EVENT ARGS`; `#` starts a comment.</summary>
public class InputScript
{
    readonly List<string[]> events = new List<string[]>();

    public InputScript(IEnumerable<string> lines)
    {
        foreach (var raw in lines)
        {
            var line = raw.Split('#')[0].Trim();
            if (line.Length > 0) events.Add(line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
        }
    }

    public void Apply(int frame, out bool dump, out bool quit)
    {
        dump = quit = false;
        foreach (var e in events)
        {
            if (int.Parse(e[0]) != frame) continue;
            switch (e[1])
            {
                case "key": Host.PressKey(Key(e[2])); break;
                case "hold": Host.HoldKey(Key(e[2]), int.Parse(e[3])); break;
                case "mouse": Host.SetMouse(F(e[2]), F(e[3])); break;
                case "click": Host.Click(F(e[2]), F(e[3]), e.Length > 4 ? int.Parse(e[4]) : 0); break;
                case "scroll": Host.Scroll(F(e[2])); break;
                case "dump": dump = true; break;
                case "quit": quit = true; break;
                default: throw new FormatException("unknown input event: " + string.Join(" ", e));
            }
        }
    }

    static KeyCode Key(string name) => (KeyCode)Enum.Parse(typeof(KeyCode), name, true);
    static float F(string s) => float.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
}
