using UnityEngine;

public class MenuControl : MonoBehaviour
{
	public static MenuControl instance;
	public static bool inputEnabled = true;

	public PaneType currentPane;

	void Awake()
	{
		instance = this;
	}

	/// <summary>
	/// Opens the shop pane and tells both ad panels that the shop is open.
	/// </summary>
	public void ShowShop()
	{
		currentPane = PaneType.Shop;
		InstantVideo.SetInShop(true);
		if (AdColonyInstantVideo.instance)
			AdColonyInstantVideo.instance.SetInShop(true);
	}
}
