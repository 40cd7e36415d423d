// The program's start: plays the host's part. It loads the menu, then reads one command a line
// (tap NAME, escape, wait SECONDS) and prints the scene after each.
using System;
using System.Globalization;
using UnityEngine;

Scenes.Register();
Engine.Load("Menu");
Console.Write(Engine.Print());
string line;
while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
{
    string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0)
        continue;
    Console.WriteLine("$ " + line.Trim());
    if (words[0] == "tap" && words.Length == 2)
    {
        if (!Engine.Tap(words[1]))
            Console.WriteLine($"({words[1]} is not on screen or not enabled)");
    }
    else if (words[0] == "escape")
        Engine.Escape();
    else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
        Engine.Wait(seconds);
    else
    {
        Console.WriteLine("commands: tap NAME | escape | wait SECONDS");
        continue;
    }
    Console.Write(Engine.Print());
}
