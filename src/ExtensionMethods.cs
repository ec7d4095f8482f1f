using System;
using System.Collections;
using UnityEngine;

public static class ExtensionMethods
{
	/// <summary>
	/// Stops the coroutine where it runs and starts it again.
	/// </summary>
	public static void RestartCoroutine(this MonoBehaviour behaviour, Func<IEnumerator> routine)
	{
		behaviour.StopCoroutine(routine.Method.Name);
		behaviour.StartCoroutine(routine.Method.Name);
	}

	public static void SetLocalPositionX(this Transform transform, float x)
	{
		Vector3 position = transform.localPosition;
		transform.localPosition = new Vector3(x, position.y, position.z);
	}
}
