/*
 * Starts a connection check through a Java class on Android; CallCallback maps a reply string onto
 * the shared static connectionType.
 */
using UnityEngine;

public class TestConnection : MonoBehaviour {

	private static AndroidJavaClass androidJavaClass;

	private static string packageName = "com.priroto.connectiontester.UnityPlugin";

	public static ConnectionType connectionType;

	public static void GetWifiState() {
		// The Java class handle is created on the first call and reused afterwards.
		if(androidJavaClass == null) {
			androidJavaClass = new AndroidJavaClass(packageName);
		}
		androidJavaClass.CallStatic("CheckConnection");
	}

	void CallCallback(string message) {
		Debug.Log("Wifi connection is : " + message);
		// Only "0" and "1" change the field; any other reply keeps its previous value.
		if(message == "0") {
			connectionType = ConnectionType.noConnection;
		} else if (message == "1") {
			connectionType = ConnectionType.wifi;
		}
	}
}

public enum ConnectionType {
	undefined, wifi, noConnection
}
