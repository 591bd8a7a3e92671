// Does the Unity player's part: sets up one scene holding the scripts, then turns each line read into
// a frame. "click NAME" clicks the object NAME; any other line is typed into the text fields, with
// "Perguntar" pressed.
using System;
using System.Collections.Generic;
using UnityEngine;

// Maps each name that may follow "click " to the OnMouseDown of its own script. Every GameObject
// is created while the map is built, so all of them exist before the first line is read.
Dictionary<string, Action> clicks = new Dictionary<string, Action>
{
	["1"] = new GameObject("1").AddComponent<LevelOneTrigger>().OnMouseDown,
	["70"] = new GameObject("70").AddComponent<Level70Trigger>().OnMouseDown,
	["70a100"] = new GameObject("70a100").AddComponent<Level70a100Trigger>().OnMouseDown,
	["100a126"] = new GameObject("100a126").AddComponent<Level100a126Trigger>().OnMouseDown,
	["diabetes"] = new GameObject("diabetes").AddComponent<diabates>().OnMouseDown,
	["jejum"] = new GameObject("jejum").AddComponent<jejum>().OnMouseDown,
	["quit"] = new GameObject("quit").AddComponent<QuitButton>().OnMouseDown,
};
HelloWorldTextField field = new GameObject("field").AddComponent<HelloWorldTextField>();
GameObject holder = new GameObject("prompt");
holder.transform.position = new Vector3(0, 1, 5);
GreetingPrompt prompt = holder.AddComponent<GreetingPrompt>();
prompt.GreetingPrefab = new GameObject("greeting");
prompt.enemy1 = new GameObject("enemy1");
prompt.prefab = new GameObject("prefab");
prompt.prefab2 = new GameObject("prefab2");
// Start is called by hand once, only after all four prefab fields are set on the prompt held at
// (0, 1, 5).
prompt.Start();

string line;
// The loop stops when input ends, because ReadLine returns null, or once a script has called
// Application.Quit.
while (!Application.hasQuit && (line = Console.ReadLine()) != null)
{
	// "click 70" looks up "70". An unknown name such as "click foo" falls through and is typed as
	// text.
	if (line.StartsWith("click ") && clicks.TryGetValue(line.Substring(6), out Action click))
	{
		click();
	}
	else
	{
		GUI.typed = line;
		GUI.pressed = "Perguntar";
		// Both controls read the same shared GUI.typed in the same frame. The values are cleared
		// afterwards so they last for this frame only.
		field.OnGUI();
		prompt.OnGUI();
		GUI.typed = GUI.pressed = null;
		Console.WriteLine("text fields: \"" + field.stringToEdit + "\", \"" + prompt.stringToEdit + "\"");
	}
	foreach (GameObject spawned in UnityEngine.Object.spawned)
	{
		Vector3 at = spawned.transform.position;
		Console.WriteLine("spawned " + spawned.name + " at (" + at.x + ", " + at.y + ", " + at.z + ")");
	}
	// Cleared after printing so each clone is reported once.
	UnityEngine.Object.spawned.Clear();
	if (Application.loadedLevelName != null)
	{
		Console.WriteLine("loaded scene \"" + Application.loadedLevelName + "\"");
		// Reset so the same scene is not reported again on later frames.
		Application.loadedLevelName = null;
	}
}
Console.WriteLine(Application.hasQuit ? "the player quit" : "input ended");
