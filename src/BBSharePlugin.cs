/*
 * Static wrappers that forward sharing requests to native functions in the BBSharePlugin library
 * through P/Invoke. The requests cover Twitter, Facebook, email, SMS, BBM and a toast. Each public
 * method passes its arguments straight through and returns the native int unchanged. ComposeEmail
 * and ComposeSMS take the recipient last, defaulting to an empty string, but hand it to the native
 * call first.
 */
using UnityEngine;
using System.Runtime.InteropServices;

#region Documentation

// Main interface between the native plugin and Unity.
// The C# declaration of these methods describe their native counterparts.

#endregion

public static class BBSharePlugin
{
	// Declarations of native methods
#region Native code declarations
	
	// Twitter
	[DllImport ("BBSharePlugin",CharSet=CharSet.Auto)] private static extern int _BBPostTextToTwitter(string message);
	/// <summary>
	/// DllImport binds by the method name, so each declaration's name and parameter list must match
	/// the exported native function.
	/// </summary>
	[DllImport ("BBSharePlugin",CharSet=CharSet.Auto)] private static extern int _BBPostImageToTwitter(string url);
	
	// Facebook
	[DllImport ("BBSharePlugin",CharSet=CharSet.Auto)] private static extern int _BBPostTextToFacebook(string message);
	[DllImport ("BBSharePlugin",CharSet=CharSet.Auto)] private static extern int _BBPostImageToFacebook(string url);
	
	// Email
	[DllImport ("BBSharePlugin",CharSet=CharSet.Auto)] private static extern int _BBComposeEmail(string to, string subject, string body);
	[DllImport ("BBSharePlugin",CharSet=CharSet.Auto)] private static extern int _BBEmailFile(string url);

	// SMS
	[DllImport ("BBSharePlugin",CharSet=CharSet.Auto)] private static extern int _BBComposeSMS(string to, string body);

	// BBM
	[DllImport ("BBSharePlugin",CharSet=CharSet.Auto)] private static extern int _BBComposeBBM(string message);
	[DllImport ("BBSharePlugin",CharSet=CharSet.Auto)] private static extern int _BBBBMFile(string url);
	
	// Toast
	[DllImport ("BBSharePlugin",CharSet=CharSet.Auto)] private static extern int _BBShowToast(string message, ToastPosition position);
	
#endregion
	
	// Available methods
#region Available Methods
	
	// Twitter
	public static int PostTextToTwitter(string message) { return _BBPostTextToTwitter(message); }
	public static int PostImageToTwitter(string url) { return _BBPostImageToTwitter(url); }
	
	// Facebook
	public static int PostTextToFacebook(string message) { return _BBPostTextToFacebook(message); }
	public static int PostImageToFacebook(string url) { return _BBPostImageToFacebook(url); }
	
	// Email
	public static int ComposeEmail(string subject, string body="", string to="") { return _BBComposeEmail(to, subject, body); }
	public static int EmailFile(string url) { return _BBEmailFile(url); }

	// SMS
	public static int ComposeSMS(string body, string to="") { return _BBComposeSMS(to, body); }

	// BBM
	public static int ComposeBBM(string message) { return _BBComposeBBM(message); }
	/// <summary>
	/// Takes the same kind of file URL as EmailFile and the image posts.
	/// </summary>
	public static int BBMFile(string url) { return _BBBBMFile(url); }
	
	// Toast Tip
	public static int ShowToast(string message, ToastPosition position = ToastPosition.BottomCenter) { return _BBShowToast(message, position); }
	
#endregion
}
