using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StoreManager : MonoBehaviour
{
	private static StoreManager instance;

	private readonly Dictionary<StoreItemID, int> granted = new Dictionary<StoreItemID, int>();

	/// <summary>
	/// Grants the item without payment once delay seconds have passed.
	/// </summary>
	public static void ForcePurchaseItem(StoreItemID item, int delay)
	{
		if (instance == null)
			instance = CreationHelper.SpawnScriptInstance<StoreManager>(PersistentAnchor.Get());
		// Runs on the persistent instance, so the grant outlives scene loads.
		instance.StartCoroutine(instance.Grant(item, delay));
	}

	public static int GetItemCount(StoreItemID item)
	{
		return instance != null && instance.granted.ContainsKey(item) ? instance.granted[item] : 0;
	}

	private IEnumerator Grant(StoreItemID item, float delay)
	{
		// A delay of 0 or less grants at once; 2 at 60 frames a second takes about 120 frames.
		while (delay > 0f)
		{
			yield return null;
			delay -= Time.deltaTime;
		}
		granted[item] = GetItemCount(item) + 1;
		Debug.Log("[StoreManager] Granted " + item);
	}
}
