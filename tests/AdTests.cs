/*
 * Drives the ad components in fresh scenes and checks their slide positions, shown flags, log
 * lines, granted gold and effect material values. Panels are built with Make and switched by their
 * setters or a connection flag, and time is advanced with Engine.Run. Taps go through a child
 * Button aimed at the panel with the PlayVideo message.
 */
using UnityEngine;
using Xunit;

public class AdTests : SceneTest
{
	static ShineAdColony Shine(Transform parent, float shineTime = 2f)
	{
		// The Renderer is added in setup, while the object is still inactive, so it is already
		// there when the component wakes.
		return Make<ShineAdColony>("Shine", s => { s.gameObject.AddComponent<Renderer>(); s.shineTime = shineTime; }, parent);
	}

	static Button TapButton(Component target)
	{
		return Make<Button>("PlayButton", b => { b.target = target.gameObject; b.message = "PlayVideo"; }, target.transform);
	}

	[Fact]
	public void AdColonyPanelSlidesInOnlyWhenAllowedAndATapHidesIt()
	{
		// With only SetCanShow the panel stays at 0 for 1.1 s, so sliding in needs both flags.
		AdColonyInstantVideo panel = Make<AdColonyInstantVideo>("AdColony", p => p.xMoveOffset = 3f);
		ShineAdColony shine = Shine(panel.transform);
		panel.SetCanShow(true);
		Engine.Run(1.1f);
		Assert.Equal(0f, panel.transform.position.x);

		panel.SetHasAd(true);
		Engine.Run(0.5f);
		// At 0.5 s the panel is past 3 and it settles at 3 by 1.1 s, so the slide overshoots
		// first.
		Assert.True(panel.transform.position.x > 3f);
		Engine.Run(0.6f);
		Assert.Equal(3f, panel.transform.position.x, 4);
		Assert.True(panel.shown && shine.started);

		// Entering the shop hides the panel at once, with no engine step, and leaving it brings
		// the panel back.
		panel.SetInShop(true);
		Assert.Equal(0f, panel.transform.position.x);
		panel.SetInShop(false);
		Engine.Run(1.1f);
		Assert.Equal(3f, panel.transform.position.x, 4);

		Tap(TapButton(panel));
		Assert.Equal(0f, panel.transform.position.x);
		// After a tap, a later SetHasAd(true) no longer brings the panel back.
		Assert.True(Logged("[AdColonyManager] No ad network here"));
		panel.SetHasAd(true);
		Engine.Run(1.1f);
		Assert.Equal(0f, panel.transform.position.x);
	}

	[Fact]
	public void PromoButtonShowsWithAConnectionAndAShownVideoGrantsGold()
	{
		// The panel starts at x 5 and its offset of -2 gives a shown position of 3. Assert.False
		// on the second GameObject checks that a second instance ends up destroyed.
		InstantVideo promo = Make<InstantVideo>("Promo", p => p.xMoveOffset = -2f, null, 5f);
		GameObject second = Make<InstantVideo>("Promo2").gameObject;
		Assert.False(second);

		promo.ConnectionStateChanged(false);
		promo.SetHasAd(true);
		Engine.Run(1.1f);
		Assert.Equal(5f, promo.transform.position.x);
		promo.ConnectionStateChanged(true);
		Engine.Run(1.1f);
		Assert.Equal(3f, promo.transform.position.x, 4);
		Assert.True(promo.shown);

		Tap(TapButton(promo));
		Assert.Equal(5f, promo.transform.position.x);
		Assert.False(promo.canShow);
		Assert.True(Logged("[AdManager] No ad network here"));

		// A false result grants nothing. Gold comes only after about 3 s: none at 2.9 s, one pack
		// at 3.1 s.
		InstantVideo.HandleShowResult(false);
		InstantVideo.HandleShowResult(true);
		Engine.Run(2.9f);
		Assert.Equal(0, StoreManager.GetItemCount(StoreItemID.GoldPackFree));
		Engine.Run(0.2f);
		Assert.Equal(1, StoreManager.GetItemCount(StoreItemID.GoldPackFree));
	}

	[Fact]
	public void GlowPulsesOverItsTime()
	{
		Material glow = Make<Glow>("Glow", g => { g.gameObject.AddComponent<Renderer>(); g.glowTime = 2f; }).renderer.material;
		Engine.Step(1f / 60);
		// With glowTime 2 the alpha goes 0, 1, 0, 1 at about 0, 1, 2 and 3 s, so each half of the
		// pulse takes 1 s.
		Assert.Equal(0f, glow.color.a, 1);
		Engine.Run(1.05f);
		Assert.Equal(1f, glow.color.a, 1);
		Engine.Run(1f);
		Assert.Equal(0f, glow.color.a, 1);
		Engine.Run(1f);
		Assert.Equal(1f, glow.color.a, 1);
	}

	[Fact]
	public void ShineSweepsRestsAndRestartsUnlessStopped()
	{
		ShineAdColony shine = Shine(null);
		Material material = shine.renderer.material;
		shine.StartShining();
		// StartShining sets _Progress to 1.4 at once. It reads about 0.7 at 1 s and -0.4 at 2.1 s.
		Assert.Equal(1.4f, material.GetFloat("_Progress"));
		Engine.Run(1f);
		Assert.Equal(0.7f, material.GetFloat("_Progress"), 1);
		Engine.Run(1.1f);
		Assert.Equal(-0.4f, material.GetFloat("_Progress"));
		// The sweep rests at -0.4 until 4.9 s and has restarted by 5.1 s.
		Engine.Run(2.8f);
		Assert.Equal(-0.4f, material.GetFloat("_Progress"));
		Engine.Run(0.2f);
		Assert.True(material.GetFloat("_Progress") > 1.2f);

		shine.stop = true;
		// With stop set, the running sweep ends at -0.4 and no new one starts.
		Engine.Run(6f);
		Assert.Equal(-0.4f, material.GetFloat("_Progress"));

		shine.stop = false;
		shine.StartShining();
		Engine.Run(2.1f);
		// StopShining, called during the rest, keeps _Progress at -0.4.
		shine.StopShining();
		Engine.Run(4f);
		Assert.Equal(-0.4f, material.GetFloat("_Progress"));
	}
}
