using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PlatformTests : SceneTest
{
	[Fact]
	public void WeakGpusLoseTheColourEffect()
	{
		foreach (string gpu in new[] { "Adreno (TM) 203", "Adreno (TM) 205", "Adreno (TM) 320" })
		{
			SystemInfo.graphicsDeviceName = gpu;
			AmplifyColorEffect effect = Make<DeviceLookup>("Camera", d => d.gameObject.AddComponent<AmplifyColorEffect>()).GetComponent<AmplifyColorEffect>();
			// Adreno 203 and 205 lose the effect, while 320 keeps it.
			Assert.Equal(!gpu.StartsWith("Adreno (TM) 20"), effect.enabled);
		}
		// DeviceLookup also runs here on an object with no colour effect component.
		Make<DeviceLookup>("Camera without effect");
	}

	[Fact]
	public void AppStateChangesRaiseTheirEvents()
	{
		AppStateEventDispatcher.Create();
		AppStateEventDispatcher.Create();
		// A second Create adds no second dispatcher under the persistent anchor.
		Assert.Single(PersistentAnchor.Get().GetComponentsInChildren<AppStateEventDispatcher>());

		List<string> events = new List<string>();
		System.Action pause = () => events.Add("pause"), resume = () => events.Add("resume"), lose = () => events.Add("lose"), regain = () => events.Add("regain"), quit = () => events.Add("quit");
		AppStateEventDispatcher.WillPause += pause;
		AppStateEventDispatcher.WillResume += resume;
		AppStateEventDispatcher.WillLoseFocus += lose;
		AppStateEventDispatcher.WillRegainFocus += regain;
		AppStateEventDispatcher.WillQuit += quit;
		Engine.Broadcast("OnApplicationPause", true);
		Engine.Broadcast("OnApplicationPause", false);
		Engine.Broadcast("OnApplicationFocus", false);
		Engine.Broadcast("OnApplicationFocus", true);
		Engine.Broadcast("OnApplicationQuit");
		AppStateEventDispatcher.WillPause -= pause;
		AppStateEventDispatcher.WillResume -= resume;
		AppStateEventDispatcher.WillLoseFocus -= lose;
		AppStateEventDispatcher.WillRegainFocus -= regain;
		AppStateEventDispatcher.WillQuit -= quit;
		// Pause true and false give pause and resume, focus false and true give lose and regain,
		// and quit gives quit. The handlers are removed first because the events are static.
		Assert.Equal(new[] { "pause", "resume", "lose", "regain", "quit" }, events);
	}

	[Fact]
	public void ChinaMobilePaymentsRunTheActionOfTheBillingAnswer()
	{
		Payment payment = Make<Payment>("Payment");
		Engine.Step(1f / 60);
		Assert.True(Logged("UnityPlugin.StartOfflinePayMM(YOUR_CHINA_MOBILE_APP_CODE, YOUR_CHINA_MOBILE_APP_KEY)"));

		List<string> done = new List<string>();
		Payment.BuyItem(1, () => done.Add("ok 1"), () => done.Add("fail 1"));
		// The product code's last two digits follow the item number: item 1 gives ...01 and item
		// 14 gives ...14.
		Assert.True(Logged("UnityPlugin.BuyProduct(30000881278701)"));
		payment.gameObject.SendMessage("BillingCallback", "ok");
		Payment.BuyItem(14, () => done.Add("ok 14"), () => done.Add("fail 14"));
		Assert.True(Logged("UnityPlugin.BuyProduct(30000881278714)"));
		payment.gameObject.SendMessage("BillingCallback", "cancelled");
		Payment.BuyItem(15, () => done.Add("ok 15"), () => done.Add("fail 15"));
		// For item 15 there is no billing info, so neither callback runs.
		Assert.True(Logged("Billing info is NULL!"));
		// A "ok" answer runs the success action and "cancelled" runs the failure one.
		Assert.Equal(new[] { "ok 1", "fail 14" }, done);

		log.Clear();
		Make<ShopTest>("ShopTest");
		Engine.Step(1f / 60);
		// The label must match ShopTest's Init button exactly, spaces and newlines included.
		Engine.Click("    Init    \n\n   .");
		Engine.Step(1f / 60);
		Assert.True(Logged("StartOfflinePayMM"));
	}

	[Fact]
	public void TestPaymentsAnswerFromTheTestWindow()
	{
		Make<Payment>("Payment");
		Engine.Step(1f / 60);
		List<string> done = new List<string>();
		Payment.testPayments = true;
		Payment.BuyItem(2, () => done.Add("ok"), () => done.Add("fail"));
		Engine.Click("Confirm\n.");
		Engine.Step(1f / 60);
		Payment.BuyItem(3, () => done.Add("ok"), () => done.Add("fail"));
		Engine.Click("cancel\n.");
		Engine.Step(1f / 60);
		Payment.testPayments = false;
		Assert.Equal(new[] { "ok", "fail" }, done);
		Assert.False(Payment.openTestWindow);
		// In test mode the test window's Confirm and cancel buttons answer. The window closes, and
		// the plugin is never asked to buy.
		Assert.False(Logged("BuyProduct"));
	}

	[Fact]
	public void ShareButtonsReachTheNativePlugin()
	{
		Make<bbgui>("BBGui");
		Engine.Step(1f / 60);
		foreach (string button in new[] { "Twitter Text", "Facebook Text", "Compose Email", "Compose SMS", "Compose BBM", "Show Toast", "Twitter Screenshot", "Facebook Screenshot", "Email Screenshot", "BBM Screenshot" })
			Engine.Click(button);
		Engine.Step(1f / 60);
		string url = "file://" + Application.persistentDataPath + "/screen.png";
		Assert.Equal(new[]
		{
			"[BBSharePlugin] Twitter text: message=\"Message from BBSharePlugin to Twitter\"",
			"[BBSharePlugin] Facebook text: message=\"Message from BBSharePlugin to Facebook\"",
			"[BBSharePlugin] Twitter image: url=\"" + url + "\"",
			"[BBSharePlugin] Facebook image: url=\"" + url + "\"",
			"[BBSharePlugin] Email: to=\"\" subject=\"Test email\" body=\"This email was send with BBSharePlugin\"",
			"[BBSharePlugin] Email file: url=\"" + url + "\"",
			"[BBSharePlugin] SMS: to=\"\" body=\"SMS message from BBSharePlugin\"",
			"[BBSharePlugin] BBM message: message=\"BBM Message from BBSharePlugin\"",
			"[BBSharePlugin] BBM file: url=\"" + url + "\"",
			"[BBSharePlugin] Toast: message=\"Achievement unlocked\" position=2",
		}, log);
		Assert.True(System.IO.File.Exists(Application.persistentDataPath + "/screen.png"));
	}

	[Fact]
	public void WifiAnswerSetsTheConnectionState()
	{
		TestConnection.GetWifiState();
		Assert.True(Logged("connectiontester.UnityPlugin.CheckConnection()"));
		GameObject plugin = Make<TestConnection>("TestConnection").gameObject;
		plugin.SendMessage("CallCallback", "1");
		Assert.Equal(ConnectionType.wifi, TestConnection.connectionType);
		plugin.SendMessage("CallCallback", "2");
		Assert.Equal(ConnectionType.wifi, TestConnection.connectionType);
		plugin.SendMessage("CallCallback", "0");
		// Answers "1" and "2" both give wifi, and "0" gives noConnection.
		Assert.Equal(ConnectionType.noConnection, TestConnection.connectionType);
	}
}
