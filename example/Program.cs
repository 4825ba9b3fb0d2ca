// The example host: plays Unity's part. Builds the scenes, loads Start, then runs one frame after each typed command.
using System;
using UnityEngine;

foreach (string arg in args)
{
    // An argument starting with a digit is a screen size such as 720x1280, which sets width 720
    // and height 1280. Any other argument must name a RuntimePlatform value such as Android, or
    // Enum.Parse throws.
    if (char.IsDigit(arg[0]))
    {
        string[] size = arg.Split('x');
        Screen.width = int.Parse(size[0]);
        Screen.height = int.Parse(size[1]);
    }
    else
    {
        Application.platform = Enum.Parse<RuntimePlatform>(arg);
    }
}

Scenes.Register();
Host.Load("Start");
// Load has already run Start, so this first frame gives the new scene its first Update before it
// is described.
Host.Frame();
Console.WriteLine(Scenes.Describe());

string line;
while (!Host.quitted && (line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    // The target is null when no name was typed or no active object has that name. In that case
    // click and call fall through to the default message.
    GameObject target = words.Length > 1 ? GameObject.Find(words[1]) : null;
    switch (words.Length == 0 ? "" : words[0])
    {
        case "click" when target != null:
            Host.Press(target);
            break;
        case "call" when target != null && words.Length > 2:
            target.SendMessage(words[2]);
            break;
        case "back":
            Host.Back();
            break;
        case "":
            break;
        default:
            Console.WriteLine("Unknown command or object: " + line + " (click NAME, call NAME METHOD, back, or an empty line)");
            // Continue skips the frame, so a mistyped command does not advance the game.
            continue;
    }
    Host.Frame();
    Console.WriteLine(Scenes.Describe());
}

// Quitting here on end of input still saves PlayerPrefs, because Application.Quit saves them.
if (!Host.quitted)
{
    Application.Quit();
}
