using UnityEngine;

/// <summary>
/// Sends its message (a method name set in the scene) to its target object when touched.
/// </summary>
public class Button : Touchable
{
	public GameObject target;
	public string message;

	public override void OnTouchDown()
	{
		target.SendMessage(message);
	}
}
