/*
 * Loads the scene named "100a126" when this object's collider is clicked with the mouse.
 */
using System;
[System.Serializable]
public class Level100a126Trigger : UnityEngine.MonoBehaviour
{
	public Level100a126Trigger()
	{
	}

	public virtual void OnMouseDown()
	{
		UnityEngine.Application.LoadLevel("100a126");
	}

	public virtual void Main()
	{
	}
}
