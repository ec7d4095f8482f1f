using UnityEngine;
using System.Collections;
using System;
using System.Runtime.InteropServices;

#region Documentation

// This is the main MonoBehavior for demonstrating the plugin's functionality.

#endregion

public class bbgui : MonoBehaviour
{
	public Font font;
	public int fontSize = 30;

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void MyDebugDelegate(string str);

	// Kept alive for as long as the native code may call it
	static MyDebugDelegate callback_delegate;

	[DllImport ("BBSharePlugin")]
	public static extern void SetDebugFunction(IntPtr fp);

	void Start()
	{ 
		callback_delegate = new MyDebugDelegate( DebugCallBackFunction);
		// Convert callback_delegate into a function pointer that can be
		// used in unmanaged code.
		IntPtr intptr_delegate = 
			Marshal.GetFunctionPointerForDelegate(callback_delegate);
		
		// Call the API passing along the function pointer.
		SetDebugFunction(intptr_delegate);
	}

	// Debug callback from plugin
	static void DebugCallBackFunction(string str)
	{
		Debug.LogError(str);
	}

	void OnGUI()
	{
		GUI.skin.label.font = GUI.skin.box.font = GUI.skin.button.font = font;
		GUI.skin.label.fontSize = GUI.skin.box.fontSize = GUI.skin.button.fontSize = fontSize;

		// Twitter and Facebook
		if (GUI.Button(new Rect(10,20,340,80), "Twitter Text")) {
			BBSharePlugin.PostTextToTwitter("Message from BBSharePlugin to Twitter");
		}
		if (GUI.Button(new Rect(10,120,340,80), "Facebook Text")) {
			BBSharePlugin.PostTextToFacebook("Message from BBSharePlugin to Facebook");
		}
		if (GUI.Button(new Rect(10,220,340,80), "Twitter Screenshot")) {
			StartCoroutine(CaptureScreenshot(ScreenshotTarget.Twitter));
		}
		if (GUI.Button(new Rect(10,320,340,80), "Facebook Screenshot")) {
			StartCoroutine(CaptureScreenshot(ScreenshotTarget.Facebook));
		}

		// Email
		if (GUI.Button(new Rect(10,420,340,80), "Compose Email")) {
			BBSharePlugin.ComposeEmail("Test email", "This email was send with BBSharePlugin", string.Empty);
		}
		if (GUI.Button(new Rect(10,520,340,80), "Email Screenshot")) {
			StartCoroutine(CaptureScreenshot(ScreenshotTarget.Email));
		}

		// SMS and BBM
		if (GUI.Button(new Rect(370,20,340,80), "Compose SMS")) {
			BBSharePlugin.ComposeSMS("SMS message from BBSharePlugin", string.Empty);
		}
		if (GUI.Button(new Rect(370,120,340,80), "Compose BBM")) {
			BBSharePlugin.ComposeBBM("BBM Message from BBSharePlugin");
		}
		if (GUI.Button(new Rect(370,220,340,80), "BBM Screenshot")) {
			StartCoroutine(CaptureScreenshot(ScreenshotTarget.BBM));
		}

		// Toast
		if (GUI.Button(new Rect(370,320,340,80), "Show Toast")) {
			BBSharePlugin.ShowToast("Achievement unlocked", ToastPosition.BottomCenter);
		}
	}

	// Captures a screenshot and stores it locally to share-by-url
	IEnumerator CaptureScreenshot(ScreenshotTarget target)
	{
		// Make sure the screenshot file is deleted before we take another screenshot
		string path = Application.persistentDataPath + "/screen.png";
		System.IO.File.Delete(path);
		
		// Request the screenshot
		Application.CaptureScreenshot("screen.png");

		// Wait five seconds for the file to exist, or timeout
		float t = 5;
		while (!System.IO.File.Exists(path) && t > 0) {
			yield return null;
			t -= Time.deltaTime;
		}
		
		// Build screenshot URL
		string url = "file://" + path;
		
		// Start sharing process
		switch (target)
		{
		case ScreenshotTarget.Twitter:
			BBSharePlugin.PostImageToTwitter(url);
			break;
		case ScreenshotTarget.Facebook:
			BBSharePlugin.PostImageToFacebook(url);
			break;
		case ScreenshotTarget.Email:
			BBSharePlugin.EmailFile(url);
			break;
		case ScreenshotTarget.BBM:
			BBSharePlugin.BBMFile(url);
			break;
		}
	}
}
