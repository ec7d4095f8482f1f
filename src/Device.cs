using UnityEngine;

public static class Device
{
	private static bool ratioChecked;
	private static ScreenRatio screenAspect;

	/// <summary>
	/// Ratio11 on a square screen, Other on every other shape; worked out on first use.
	/// </summary>
	public static ScreenRatio ScreenAspect
	{
		get
		{
			if (!ratioChecked)
				RefreshRatioCheck();
			return screenAspect;
		}
	}

	public static void RefreshRatioCheck()
	{
		screenAspect = Screen.width == Screen.height ? ScreenRatio.Ratio11 : ScreenRatio.Other;
		ratioChecked = true;
	}
}
