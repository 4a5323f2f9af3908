// Plays the engine's part for the scripts of src/: opens a scene, runs one frame of its script for each
// line of standard input, then opens the scene that the script asked for or ends on a quit. Scenes are
// not written: each holds one script. The first argument names the scene to open, StartScreen if none.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

var scenes = new Dictionary<string, Func<MonoBehaviour>>
{
    ["StartScreen"] = () => new StartScript(),
    ["Main"] = () => new CharacterMovement(),
    ["EndScreen"] = () => new EndScript(),
};
MonoBehaviour script = Open(args.Length > 0 ? args[0] : "StartScreen");
string line;
while ((line = Console.ReadLine()) != null)
{
    // Each word is a key pressed in this frame where it names a KeyCode, else a button held.
    Input.Buttons.Clear();
    Input.KeysDown.Clear();
    foreach (string word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
    {
        if (Enum.IsDefined(typeof(KeyCode), word))
            Input.KeysDown.Add(Enum.Parse<KeyCode>(word));
        else
            Input.Buttons.Add(word);
    }
    // As the engine does, a script's Update and OnGUI are called by name, where it has them.
    script.GetType().GetMethod("Update")?.Invoke(script, null);
    script.GetType().GetMethod("OnGUI")?.Invoke(script, null);
    if (script is CharacterMovement)
        Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "Position {0:0.00} {1:0.00}",
            script.transform.position.x, script.transform.position.y));
    if (Application.QuitRequested)
    {
        Console.WriteLine("Quit");
        break;
    }
    if (Application.RequestedLevel != null)
        script = Open(Application.RequestedLevel);
}

MonoBehaviour Open(string scene)
{
    Console.WriteLine("Scene " + scene);
    Application.RequestedLevel = null;
    return scenes[scene]();
}
