/*
 * Loads the scene named "jejum" when this object's collider is clicked.
 */
using System;
[System.Serializable]
public class jejum : UnityEngine.MonoBehaviour
{
	public jejum()
	{
	}

	public virtual void OnMouseDown()
	{
		UnityEngine.Application.LoadLevel("jejum");
	}

	public virtual void Main()
	{
	}
}
