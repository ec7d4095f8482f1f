// Stands in for the MoPub ad service. The connection check is this machine's own; no ad network
// is reached here, so no video is ever played.
using System.Net.NetworkInformation;
using UnityEngine;

namespace MoPubLib
{
}

namespace MIVEFEN.MoPubLib
{
	public class AdManager
	{
		public static readonly AdManager Instance = new AdManager();

		public static bool IsConnected()
		{
			return NetworkInterface.GetIsNetworkAvailable();
		}

		public void PlayVideoAd()
		{
			Debug.Log("[AdManager] No ad network here: no video was played");
		}
	}
}
