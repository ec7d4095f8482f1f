using UnityEngine;

public static class CreationHelper
{
	/// <summary>
	/// Makes a new object named after T, under parent where one is given, and adds a T to it.
	/// </summary>
	public static T SpawnScriptInstance<T>(Transform parent = null) where T : Component
	{
		GameObject go = new GameObject(typeof(T).Name);
		if (parent != null)
			go.transform.parent = parent;
		return go.AddComponent<T>();
	}
}
