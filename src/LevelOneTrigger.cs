/*
 * Loads the scene named "1" when this object's collider is clicked with the mouse.
 */
using System;
[System.Serializable]
public class LevelOneTrigger : UnityEngine.MonoBehaviour
{
	public LevelOneTrigger()
	{
	}

	public virtual void OnMouseDown()
	{
		UnityEngine.Application.LoadLevel("1");
	}

	public virtual void Main()
	{
	}
}
