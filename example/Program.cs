using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Does the host's part of a Unity game: loads the scene through the engine stand-in, starts it
/// and runs frames until the game is in gameplay, then takes a line at a time from standard
/// input: "wait SECONDS" runs frames for that long, "COMPONENT METHOD [ARGUMENT…]" sends the
/// scene's component the message that a button tap sends. After booting and after each line it
/// prints what changed on screen.
/// </summary>
public static class Program
{
    const float frame = 1f / 60f;

    static Dictionary<UnityEngine.Object, string> screen = new Dictionary<UnityEngine.Object, string>();

    public static void Main()
    {
        Scene scene = Scene.Load(typeof(Manager).Assembly);
        Changes(scene);
        scene.Start();
        Main__Manager main = scene.Get<Main__Manager>();
        while (main.state != _State.gameplay.active)
        {
            scene.Frame(frame);
        }
        Print(Changes(scene));

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            Console.WriteLine("> " + line.Trim());
            if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], out float seconds))
            {
                scene.Run(seconds, frame);
            }
            else if (!Send(scene, words))
            {
                continue;
            }
            Print(Changes(scene));
        }
    }

    static bool Send(Scene scene, string[] words)
    {
        MonoBehaviour component = scene.Get(words[0]);
        if (component == null || words.Length < 2)
        {
            Console.WriteLine("unknown component: " + words[0]);
            return false;
        }
        object[] arguments = new object[words.Length - 2];
        for (int i = 0; i < arguments.Length; i++)
        {
            string word = words[i + 2];
            arguments[i] = int.TryParse(word, out int number) ? number : (object)word;
        }
        try
        {
            component.SendMessage(words[1], arguments);
        }
        catch (MissingMethodException)
        {
            Console.WriteLine("unknown method: " + words[0] + " " + words[1]);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Each label whose text changed and each object shown or hidden since the last call.
    /// </summary>
    static List<string> Changes(Scene scene)
    {
        List<string> changes = new List<string>();
        foreach (UnityEngine.Object obj in scene.objects)
        {
            string now;
            string line;
            if (obj is UILabel label)
            {
                now = label.text;
                line = obj.name + ": " + label.text;
            }
            else if (obj is GameObject gameObject)
            {
                now = gameObject.active ? "shown" : "hidden";
                line = obj.name + " " + now;
            }
            else continue;
            if (screen.TryGetValue(obj, out string before) && before != now)
            {
                changes.Add(line);
            }
            screen[obj] = now;
        }
        return changes;
    }

    static void Print(List<string> changes)
    {
        foreach (string change in changes)
        {
            Console.WriteLine(change);
        }
    }
}
