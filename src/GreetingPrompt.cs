/*
 * Draws a text field and a button on a GUI stretched from a fixed reference size to the real
 * screen, and keeps the typed text in stringToEdit between frames. Start fills SpawnPrefabs from
 * three inspector slots. When the button is clicked, OnGUI compares the text with a fixed list of
 * phrases. An exact match instantiates GreetingPrefab. Any other text spawns one of the three
 * SpawnPrefabs, picked at random, at this object's position and rotation.
 */
using System;
[System.Serializable]
public class GreetingPrompt : UnityEngine.MonoBehaviour
{
	public UnityEngine.GUISkin customSkin;

	public UnityEngine.GameObject GreetingPrefab;

	public UnityEngine.GameObject[] SpawnPrefabs;

	public UnityEngine.GameObject enemy1;

	public UnityEngine.GameObject prefab;

	public UnityEngine.GameObject prefab2;

	public string stringToEdit;

	public float originalWidth;

	public float originalHeight;

	private UnityEngine.Vector3 scale;

	public GreetingPrompt()
	{
		// The length of 3 matches the exclusive upper bound of the Random.Range(0, 3) pick in
		// OnGUI.
		this.SpawnPrefabs = new UnityEngine.GameObject[3];
		this.stringToEdit = System.String.Empty;
		// The GUI is laid out for a 1920x1200 reference screen and stretched to the real one.
		this.originalWidth = 1920F;
		this.originalHeight = 1200F;
	}

	public virtual void Start()
	{
		// Unassigned inspector slots stay null here, so the random spawn can pick a null prefab.
		this.SpawnPrefabs[0] = this.enemy1;
		this.SpawnPrefabs[1] = this.prefab;
		this.SpawnPrefabs[2] = this.prefab2;
	}

	public virtual void OnGUI()
	{
		// Example: a 3840x2400 screen gives a scale of 2 on both axes, so one GUI unit becomes two
		// pixels.
		this.scale.x = (UnityEngine.Screen.width / this.originalWidth);
		this.scale.y = (UnityEngine.Screen.height / this.originalHeight);
		this.scale.z = 1;
		// Keeps the caller's matrix so it can be put back once the button is clicked.
		UnityEngine.Matrix4x4 svMat = UnityEngine.GUI.matrix;
		// The matrix only scales, with no translation or rotation, so the rects below are in
		// reference units.
		UnityEngine.GUI.matrix = UnityEngine.Matrix4x4.TRS(UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity, this.scale);
		UnityEngine.GUI.skin = this.customSkin;
		// On the 1920x1200 reference screen the field sits at x 880, y 940, size 400x80, and
		// typing stops at 20 characters.
		this.stringToEdit = UnityEngine.GUI.TextField(new UnityEngine.Rect(this.originalWidth / 2 - 80, this.originalHeight / 2 + 340, 400, 80), this.stringToEdit, 20);

		// The button sits at x 1290, y 940 on the reference screen, to the right of the field's
		// 1280 edge.
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.originalWidth / 2 + 330, this.originalHeight / 2 + 340, 100, 80), "Perguntar"))
		{
			UnityEngine.GUI.matrix = svMat;
			// Matching is exact and case-sensitive, so "OI" or "oi " with a trailing space does
			// not match.
			if (this.stringToEdit == "oi" || this.stringToEdit == "Oi" || this.stringToEdit == "ola" || this.stringToEdit == "Ola" || this.stringToEdit == "tudo bom?" || this.stringToEdit == "Tudo bom?" || this.stringToEdit == "tudo bem?" || this.stringToEdit == "Tudo bem?" || this.stringToEdit == "tudo bem" || this.stringToEdit == "ola tudo bem?" || this.stringToEdit == "oi tudo bem?" || this.stringToEdit == "ola tudo bem" || this.stringToEdit == "tudo bem" || this.stringToEdit == "tudo ok?" || this.stringToEdit == "ola tudo ok?" || this.stringToEdit == "Ola tudo ok?" || this.stringToEdit == "como voce esta" || this.stringToEdit == "como vc esta?" || this.stringToEdit == "como vc esta" || this.stringToEdit == "vc esta bem" || this.stringToEdit == "oi tudo bem?" || this.stringToEdit == "Oi tudo bem?" || this.stringToEdit == "Oie" || this.stringToEdit == "oie" || this.stringToEdit == "oie tudo bem?" || this.stringToEdit == "Oie tudo bem?")
			{
				UnityEngine.Object.Instantiate(this.GreetingPrefab);
			}

			// This test is the exact negation of the one above, so each click runs exactly one of
			// the two branches.
			if (this.stringToEdit != "oi" && this.stringToEdit != "Oi" && this.stringToEdit != "ola" && this.stringToEdit != "Ola" && this.stringToEdit != "tudo bom?" && this.stringToEdit != "Tudo bom?" && this.stringToEdit != "tudo bem?" && this.stringToEdit != "Tudo bem?" && this.stringToEdit != "tudo bem" && this.stringToEdit != "ola tudo bem?" && this.stringToEdit != "oi tudo bem?" && this.stringToEdit != "ola tudo bem" && this.stringToEdit != "tudo bem" && this.stringToEdit != "tudo ok?" && this.stringToEdit != "ola tudo ok?" && this.stringToEdit != "Ola tudo ok?" && this.stringToEdit != "como voce esta" && this.stringToEdit != "como vc esta?" && this.stringToEdit != "como vc esta" && this.stringToEdit != "vc esta bem" && this.stringToEdit != "oi tudo bem?" && this.stringToEdit != "Oi tudo bem?" && this.stringToEdit != "Oie" && this.stringToEdit != "oie" && this.stringToEdit != "oie tudo bem?" && this.stringToEdit != "Oie tudo bem?")
			{
				// The integer Random.Range excludes its maximum, so the index is 0, 1 or 2.
				UnityEngine.Object.Instantiate(this.SpawnPrefabs[UnityEngine.Random.Range(0, 3)], (this.transform.position + UnityEngine.Vector3.zero), this.transform.rotation);
			}
		}
	}

	public virtual void Main()
	{
	}
}
