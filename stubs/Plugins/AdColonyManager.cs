// Stands in for the AdColony ad service. No ad network is reached here, so no ad is ever ready
// and none is shown.
using UnityEngine;

public static class AdColonyManager
{
	public static bool CanShowAd()
	{
		return false;
	}

	public static void ShowAd()
	{
		Debug.Log("[AdColonyManager] No ad network here: no ad was shown");
	}
}
