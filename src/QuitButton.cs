/*
 * Quits the running application when this object's collider is clicked with the mouse.
 */
using System;
[System.Serializable]
public class QuitButton : UnityEngine.MonoBehaviour
{
	public QuitButton()
	{
	}

	public virtual void OnMouseDown()
	{
		UnityEngine.Application.Quit();
	}

	public virtual void Main()
	{
	}
}
