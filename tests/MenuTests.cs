/*
 * Checks the menu side: the funds popup's shop button, the login button's click sound and its
 * input-disabled guard, the bridge's mapping of SDK answer strings to results for its static
 * events, and the privacy dialog ending the coroutines that wait on it. Static handlers and flags
 * are taken off or restored before the test ends.
 */
using System.Collections.Generic;
using MIVEFEN.Other.Info;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Fact]
	public void ShopButtonOfTheFundsPopupClosesItAndOpensTheShop()
	{
		MenuControl menu = Make<MenuControl>("Menu");
		AdColonyInstantVideo panel = Make<AdColonyInstantVideo>("AdColony", p => p.xMoveOffset = 3f);
		panel.SetCanShow(true);
		panel.SetHasAd(true);
		InsufficientFundsForMapPopup popup = Make<InsufficientFundsForMapPopup>("Popup");
		Tap(Make<Button>("Shop", b => { b.target = popup.gameObject; b.message = "ShopAction"; }, popup.transform));
		// ShopAction destroys the popup and switches the pane to Shop.
		Assert.False(popup);
		Assert.Equal(PaneType.Shop, menu.currentPane);
		Engine.Run(1.1f);
		// The ad panel had both flags set but stays at 0, because it is in the shop.
		Assert.Equal(0f, panel.transform.position.x);
	}

	[Fact]
	public void LoginButtonClicksAndLogsInOnlyWhileInputIsEnabled()
	{
		Make<Shop360Bridge>("Bridge");
		Login360Button login = Make<Login360Button>("Login");
		Tap(login);
		// One tap plays ButtonClick once on the SFXManager's source and logs the bridge login.
		AudioSource sound = SFXManager.Instance.GetComponent<AudioSource>();
		Assert.Single(sound.played);
		Assert.Equal("ButtonClick", sound.played[0].name);
		Assert.True(Logged("UnityBridge.Login()"));

		log.Clear();
		MenuControl.inputEnabled = false;
		Tap(login);
		// The flag is restored before the asserts, so a failing assert cannot leave input disabled
		// for other tests.
		MenuControl.inputEnabled = true;
		Assert.Single(sound.played);
		Assert.Equal(new[] { "[MenuButton] Action cancelled, input disabled" }, log);
	}

	[Fact]
	public void The360BridgeHandsTheSdkAnswersToItsSubscribers()
	{
		Shop360Bridge bridge = Make<Shop360Bridge>("Bridge");
		PluginTest plugin = Make<PluginTest>("PluginTest");
		List<Shop360Bridge.EResultType> results = new List<Shop360Bridge.EResultType>();
		Shop360Bridge.EventHandler record = r => results.Add(r);
		Shop360Bridge.onInitCallback += record;
		Shop360Bridge.onLoginCallback += record;
		Shop360Bridge.onPayCallback += record;

		plugin.Init360();
		plugin.Login360();
		plugin.Pay360();
		Engine.Run(0.1f);
		Assert.True(Logged("UnityBridge.Init()") && Logged("UnityBridge.Login()") && Logged("UnityBridge.Pay(1, some product, True)"));
		// After init is asked for, PluginTest keeps a coroutine running and initInProgress set
		// until an answer arrives.
		Assert.True(plugin.initInProgress && Engine.IsRunningCoroutine(plugin));

		bridge.gameObject.SendMessage("InitCallback", "key is ok");
		bridge.gameObject.SendMessage("LoginCallback", "login success");
		bridge.gameObject.SendMessage("PayCallback", "pay failed");
		bridge.gameObject.SendMessage("InitCallback", "something else");
		Engine.Step(1f / 60);
		Assert.False(plugin.initInProgress || Engine.IsRunningCoroutine(plugin));
		// "key is ok" and "login success" map to Ok, while "pay failed" and an unknown answer map
		// to Error. The init answer also ends the waiting coroutine.
		Assert.Equal(new[] { Shop360Bridge.EResultType.Ok, Shop360Bridge.EResultType.Ok, Shop360Bridge.EResultType.Error, Shop360Bridge.EResultType.Error }, results);

		Shop360Bridge.onInitCallback -= record;
		Shop360Bridge.onLoginCallback -= record;
		Shop360Bridge.onPayCallback -= record;
		// With no Java class, Login logs that it can't run in the editor.
		Shop360Bridge.androidJavaClass = null;
		Shop360Bridge.Login();
		Assert.True(Logged("cant be run in editor"));
	}

	[Fact]
	public void PrivacyWaitsEndWhenTheDialogCloses()
	{
		List<bool> closed = new List<bool>();
		System.Action<bool> record = b => closed.Add(b);
		PrivacyPolicy.onClosed += record;
		PrivacyPolicy dialog = Make<PrivacyPolicy>("Policy");
		PrivacyPolicyExample example = Make<PrivacyPolicyExample>("Example");
		Test test = Make<Test>("Test");
		Engine.Run(0.1f);
		Assert.True(Engine.IsRunningCoroutine(example) && Engine.IsRunningCoroutine(test));

		Engine.Click("Accept");
		Engine.Step(1f / 60);
		// Accept destroys the dialog on the next step, and the waiting coroutines end one step
		// later.
		Assert.False(dialog);
		Engine.Step(1f / 60);
		Assert.False(Engine.IsRunningCoroutine(example) || Engine.IsRunningCoroutine(test));

		dialog = Make<PrivacyPolicy>("Policy");
		Engine.Step(1f / 60);
		Engine.Click("Decline");
		Engine.Step(1f / 60);
		PrivacyPolicy.onClosed -= record;
		Assert.False(dialog);
		// onClosed passes true for Accept and false for Decline.
		Assert.Equal(new[] { true, false }, closed);
	}
}
