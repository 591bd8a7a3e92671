/*
 * Loads the scene named "70" when this object's collider is clicked with the mouse.
 */
using System;
[System.Serializable]
public class Level70Trigger : UnityEngine.MonoBehaviour
{
	public Level70Trigger()
	{
	}

	public virtual void OnMouseDown()
	{
		UnityEngine.Application.LoadLevel("70");
	}

	public virtual void Main()
	{
	}
}
