using UnityEngine;
using System.Collections.Generic;

public class Shop360Bridge : MonoBehaviour {


	public enum EResultType {Error = 0, Ok = 1, someOtherError = 2}
	public delegate void EventHandler(EResultType message); //here we register event types: methoods with these params can be subscribed to the event
	public static event EventHandler onInitCallback;
	public static event EventHandler onLoginCallback; //these events are here, so we can add other method subscribers that listen to the sdk. will be useful to
	public static event EventHandler onPayCallback; //call error handling classes and pop gui messages, independent form the main game classes


	public static AndroidJavaClass androidJavaClass;

	private static Dictionary<string, int> bd;
	private static Dictionary<string, int> be;
	private static Dictionary<string, int> bf;

	/// <summary>
	/// The static handle lets Init, Login and Pay run without a reference to this object.
	/// DontDestroyOnLoad keeps the callback receiver across scene loads.
	/// </summary>
	void Awake ()
	{
		androidJavaClass = new AndroidJavaClass("com.qihoo.gamecenter.sdk.demop.activity.UnityBridge");
		DontDestroyOnLoad(gameObject);
	}


	//you can call this metho static from anywhere - it has a static refference to the android code and will not need a refference to this object
	public static void Init()
	{
		// Null until an instance's Awake has run; until then the call is only logged.
		if(androidJavaClass!=null)
		{
			androidJavaClass.CallStatic("Init");
		}else{
			Debug.LogError("Unity 360 shop Bridge cant be run in editor! Only on device or simulator");
		}
	}

	public static void Login()
{
		if(androidJavaClass!=null)
		{
			androidJavaClass.CallStatic("Login");
		}else{
			Debug.LogError("Unity 360 shop Bridge cant be run in editor! Only on device or simulator");
		}
	}

	public static void Pay()
{
		if(androidJavaClass!=null)
		{
			androidJavaClass.CallStatic("Pay", 1, "some product", true);
		}else{
			Debug.LogError("Unity 360 shop Bridge cant be run in editor! Only on device or simulator");
		}
	}

	/// <summary>
	/// Only the exact text "key is ok" reports Ok, and any other text reports Error. The event is
	/// invoked without a null check, so subscribe first.
	/// </summary>
	void InitCallback(string message)
	{
		
		Debug.Log("Callback called : " + message);
		switch(message){
		case "key is ok": 
			onInitCallback.Invoke(EResultType.Ok);
			break;
		case "key is invalid":
			onInitCallback.Invoke(EResultType.Error);
			break;
		default: onInitCallback.Invoke(EResultType.Error);break;
		}
		
	}
	
	/// <summary>
	/// Same rule: only the exact text "login success" is Ok.
	/// </summary>
	void LoginCallback (string message){
	Debug.Log ("Callback called : " + message);
		switch(message){
		case "login success":
			onLoginCallback.Invoke(EResultType.Ok);
			break;
		case "login failed":
			onLoginCallback.Invoke(EResultType.Error);
			break;
			default: onLoginCallback.Invoke(EResultType.Error);break;
		}
	}
	
	/// <summary>
	/// Only the exact text "pay success" is Ok, and onPayCallback also needs a subscriber.
	/// </summary>
	void PayCallback (string message){
	Debug.Log ("Callback called : " + message);
		switch(message){
		case "pay success":
			onPayCallback.Invoke(EResultType.Ok);
			break;
		case "pay failed":
			onPayCallback.Invoke(EResultType.Error);
			break;
			default: onPayCallback.Invoke(EResultType.Error);break;
		}
		
	}
}
