/*
 * Exercises the scripts one frame at a time by setting GUI.typed and GUI.pressed or calling
 * OnMouseDown, then reading Object.spawned, Application.loadedLevelName and Application.hasQuit.
 * xUnit builds a new class instance for each test, so the constructor resets every static these
 * tests touch and builds a fresh GreetingPrompt.
 */
using UnityEngine;
using Xunit;

// One class, so that no two tests run at once against the stand-in's static state.
public class ScriptTests
{
	private GreetingPrompt prompt;

	public ScriptTests()
	{
		UnityEngine.Object.spawned.Clear();
		GUI.typed = null;
		GUI.pressed = null;
		Application.loadedLevelName = null;
		Application.hasQuit = false;
		Screen.width = 640;
		Screen.height = 400;
		GameObject holder = new GameObject("prompt");
		// An unusual position and rotation let the spawn test tell the holder's transform apart
		// from a prefab's, which stays at zero and identity.
		holder.transform.position = new Vector3(1, 2, 3);
		holder.transform.rotation = new Quaternion { y = 1 };
		this.prompt = holder.AddComponent<GreetingPrompt>();
		this.prompt.GreetingPrefab = new GameObject("greeting");
		this.prompt.enemy1 = new GameObject("enemy1");
		this.prompt.prefab = new GameObject("prefab");
		this.prompt.prefab2 = new GameObject("prefab2");
		this.prompt.Start();
	}

	/// <summary>
	/// Ask runs one frame of the prompt only. GUI.typed and GUI.pressed stay set afterwards.
	/// </summary>
	private void Ask(string text, string pressed)
	{
		GUI.typed = text;
		GUI.pressed = pressed;
		this.prompt.OnGUI();
	}

	[Fact]
	public void GreetingSpawnsGreetingPrefab()
	{
		this.Ask("oi", "Perguntar");
		Assert.Equal("greeting(Clone)", Assert.Single(UnityEngine.Object.spawned).name);
		// The prompt stays on the screen at a normal screen size too.
		Screen.width = 1366;
		Screen.height = 768;
		this.Ask("oi", "Perguntar");
		Assert.Equal(2, UnityEngine.Object.spawned.Count);
	}

	[Fact]
	public void OtherTextSpawnsASpawnPrefabAtThePrompt()
	{
		// "OI" and "oi " must count as other text, so the greeting match is expected to be exact
		// in case and spacing.
		foreach (string text in new[] { "tchau", "OI", "oi " })
		{
			UnityEngine.Object.spawned.Clear();
			this.Ask(text, "Perguntar");
			GameObject clone = Assert.Single(UnityEngine.Object.spawned);
			// Any of the three prefabs is accepted, since the test does not fix which one spawns.
			Assert.Contains(clone.name, new[] { "enemy1(Clone)", "prefab(Clone)", "prefab2(Clone)" });
			Assert.Equal(new Vector3(1, 2, 3), clone.transform.position);
			Assert.Equal(new Quaternion { y = 1 }, clone.transform.rotation);
		}
	}

	[Fact]
	public void NothingSpawnsWithoutAPress()
	{
		// With nothing pressed, GUI.Button returns false, so no clone may appear.
		this.Ask("oi", null);
		Assert.Empty(UnityEngine.Object.spawned);
	}

	[Fact]
	public void TextFieldShowsHelloWorldThenTypedTextCut()
	{
		HelloWorldTextField field = new GameObject("field").AddComponent<HelloWorldTextField>();
		field.OnGUI();
		Assert.Equal("Hello World", field.stringToEdit);
		// These 30 characters come back as their first 25, ending at "y", as asserted below.
		GUI.typed = "abcdefghijklmnopqrstuvwxyz0123";
		field.OnGUI();
		Assert.Equal("abcdefghijklmnopqrstuvwxy", field.stringToEdit);
	}

	[Fact]
	public void LevelObjectsLoadTheirScenes()
	{
		// One GameObject serves every trigger. Each check sees the name the latest OnMouseDown
		// left in loadedLevelName.
		GameObject level = new GameObject("level");
		level.AddComponent<LevelOneTrigger>().OnMouseDown();
		Assert.Equal("1", Application.loadedLevelName);
		level.AddComponent<Level70Trigger>().OnMouseDown();
		Assert.Equal("70", Application.loadedLevelName);
		level.AddComponent<Level70a100Trigger>().OnMouseDown();
		Assert.Equal("70a100", Application.loadedLevelName);
		level.AddComponent<Level100a126Trigger>().OnMouseDown();
		Assert.Equal("100a126", Application.loadedLevelName);
		level.AddComponent<diabates>().OnMouseDown();
		Assert.Equal("diabetes", Application.loadedLevelName);
		level.AddComponent<jejum>().OnMouseDown();
		Assert.Equal("jejum", Application.loadedLevelName);
	}

	[Fact]
	public void QuitButtonQuits()
	{
		new GameObject("quit").AddComponent<QuitButton>().OnMouseDown();
		Assert.True(Application.hasQuit);
	}
}
