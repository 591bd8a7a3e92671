/*
 * Draws an editable text field at the top-left corner that starts as "Hello World" and holds at
 * most 25 characters.
 */
using System;
[System.Serializable]
public class HelloWorldTextField : UnityEngine.MonoBehaviour
{
	public string stringToEdit;

	public HelloWorldTextField()
	{
		this.stringToEdit = "Hello World";
	}

	public virtual void OnGUI()
	{
		this.stringToEdit = UnityEngine.GUI.TextField(new UnityEngine.Rect(10, 10, 200, 20), this.stringToEdit, 25);
	}

	public virtual void Main()
	{
	}
}
