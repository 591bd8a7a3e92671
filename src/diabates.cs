/*
 * Loads the scene named "diabetes" when this object's collider is clicked with the mouse.
 */
using System;
[System.Serializable]
public class diabates : UnityEngine.MonoBehaviour
{
	public diabates()
	{
	}

	public virtual void OnMouseDown()
	{
		UnityEngine.Application.LoadLevel("diabetes");
	}

	public virtual void Main()
	{
	}
}
