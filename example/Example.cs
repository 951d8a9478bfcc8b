// Plays the engine's part; one argument per emoji: havetowith=pairedwith.
using UnityEngine;

// Stands in for the engine: it sets up a manager with sound, state and winwon components, sends
// Awake then Start, builds one groupa child per argument, and then calls ifcorrect once per
// argument.
GameObject manager = new("manager");
manager.AddComponent<Constant>();
manager.AddComponent<Audiomanager>().popsound = manager.AddComponent<AudioSource>();
winwon judge = manager.AddComponent<winwon>();
judge.winpanel = new("winpanel");
judge.failpanel = new("failpanel");
judge.red = new() { name = "red" };
manager.SendMessage("Awake");
manager.SendMessage("Start");

GameObject groupa = new("groupa");
foreach (string arg in args)
{
    GameObject emoji = new(arg);
    groupa.children.Add(emoji);
    pairwith pair = emoji.AddComponent<pairwith>();
    // For "cat=dog", havetowith is "cat" and pairedwith is "dog", and an argument without '='
    // throws at index 1.
    pair.havetowith = arg.Split('=')[0];
    pair.pairedwith = arg.Split('=')[1];
    pair.line = emoji.AddComponent<LineRenderer>();
    judge.addemojicount();
    judge.addemojicount();
}
foreach (string arg in args)
{
    judge.ifcorrect();
}
