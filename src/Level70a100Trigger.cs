/*
 * Loads the scene named "70a100" when this object's collider is clicked with the mouse.
 */
using System;
[System.Serializable]
public class Level70a100Trigger : UnityEngine.MonoBehaviour
{
	public Level70a100Trigger()
	{
	}

	public virtual void OnMouseDown()
	{
		UnityEngine.Application.LoadLevel("70a100");
	}

	public virtual void Main()
	{
	}
}
