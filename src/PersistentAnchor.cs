using UnityEngine;

/// <summary>
/// The one root object that the persistent singletons hang under; it lives for the whole run.
/// </summary>
public static class PersistentAnchor
{
	private static GameObject anchor;

	public static Transform Get()
	{
		if (anchor == null)
		{
			anchor = new GameObject("PersistentAnchor");
			Object.DontDestroyOnLoad(anchor);
		}
		return anchor.transform;
	}
}
