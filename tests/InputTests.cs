using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class InputTests : SceneTest
{
	[Fact]
	public void TiltSteersFromTheGyroscopeAndFollowsTheSensitivity()
	{
		SystemInfo.supportsGyroscope = true;
		Input.gyro.gravity = new Vector3(0.3f, 0f, 0f);
		GyroControl gyro = GyroControl.Instance;
		Engine.Step(1f / 60);
		Assert.True(Input.gyro.enabled);
		// 0.667 is 0.3 / 0.45, so the gravity x is divided by the default limit of 0.45.
		Assert.Equal(0.667f, gyro.currentInput, 3);

		Options.GyroSensitivity = 0.6f;
		Assert.Equal(0.6f, gyro.xLimit);
		// The sensitivity is put back because Options outlives this test.
		Options.GyroSensitivity = 0.45f;

		gyro.StopGyro();
		Input.gyro.gravity = new Vector3(-0.3f, 0f, 0f);
		Engine.Step(1f / 60);
		Assert.False(Input.gyro.enabled);
		// After StopGyro the gyro is off, and the input keeps its last value although gravity has
		// flipped.
		Assert.Equal(0.667f, gyro.currentInput, 3);
	}

	[Fact]
	public void TiltFallsBackToTheAccelerometerAndElseDoesNothing()
	{
		SystemInfo.supportsAccelerometer = true;
		// The instance is made while x is -0.9, but only the 0.09 read on the first step counts:
		// 0.09 / 0.45 gives 0.2.
		Input.acceleration = new Vector3(-0.9f, 0f, 0f);
		GyroControl gyro = GyroControl.Instance;
		Input.acceleration = new Vector3(0.09f, 0f, 0f);
		Engine.Step(1f / 60);
		Assert.Equal(0.2f, gyro.currentInput, 3);
		Assert.False(Input.gyro.enabled);

		// A new instance with no sensor support reads 0.
		Object.Destroy(gyro.gameObject);
		SystemInfo.supportsAccelerometer = false;
		gyro = GyroControl.Instance;
		Engine.Run(0.1f);
		Assert.Equal(0f, gyro.currentInput);
	}

	[Fact]
	public void ButtonsSteerRampAndReturn()
	{
		ControlButtons buttons = Make<ControlButtons>("Buttons");
		ButtonsCarController car = Make<ButtonsCarController>("Car");
		buttons.Left = true;
		Engine.Run(0.25f);
		// Steer ramps at 2 per second: 0.25 s gives -0.5, and by 0.75 s it is held at -1.
		Assert.Equal(-0.5f, car.steer, 2);
		Engine.Run(0.5f);
		Assert.Equal(-1f, car.steer);
		Assert.Equal(1f, car.throttle);

		buttons.Left = false;
		buttons.Brake = buttons.Drift = buttons.Nitro = true;
		Engine.Run(0.5f);
		// On release, steer returns at 1 per second: -1 becomes -0.5 in 0.5 s and stops at 0
		// without overshooting.
		Assert.Equal(-0.5f, car.steer, 2);
		Assert.True(car.brake == 1f && car.drift && car.nitro);
		Engine.Run(0.6f);
		Assert.Equal(0f, car.steer);

		car.ResetNitro();
		// ResetNitro also clears the buttons' Nitro, Brake and Drift.
		Assert.False(car.nitro || buttons.Nitro || buttons.Brake || buttons.Drift);
	}

	[Fact]
	public void SwitchingSidesJumpsToTheCentreFirst()
	{
		ControlButtons buttons = Make<ControlButtons>("Buttons");
		ButtonsCarController car = Make<ButtonsCarController>("Car");
		buttons.Left = true;
		Engine.Run(1f);
		buttons.Left = false;
		buttons.Right = true;
		Engine.Step(0.1f);
		// A switch of side first puts steer at 0 in one step; the next 0.1 s step adds 0.2 at the
		// 2 per second rate.
		Assert.Equal(0f, car.steer);
		Engine.Step(0.1f);
		Assert.Equal(0.2f, car.steer, 4);
		Engine.Run(1f);
		Assert.Equal(1f, car.steer);
	}

	[Fact]
	public void DragPanelFollowsThePointerAndSpringsBack()
	{
		// On the 720 by 720 screen 72 px is one unit. The drag moves the pointer 72 px right and
		// 60 px down, and the panel moves 1 unit in x only, keeping y at 1.
		Camera cam = OnScreen(720);
		DragButton panel = Make<DragButton>("Panel", d => d.cam = cam, null, 0f, 1f);
		Engine.Step(1f / 60);
		Input.mousePosition = new Vector3(396f, 360f, 0f);
		panel.gameObject.SendMessage("OnMouseDown");
		Input.mousePosition = new Vector3(468f, 300f, 0f);
		panel.gameObject.SendMessage("OnMouseDrag");
		Assert.Equal(new[] { 1f, 1f }, new[] { panel.transform.position.x, panel.transform.position.y });

		panel.gameObject.SendMessage("OnMouseUp");
		Assert.Equal(TouchPhase.Ended, panel.phase);
		Engine.Run(0.5f);
		// On release the panel springs back, halfway (0.5) after 0.5 s.
		Assert.Equal(0.5f, panel.transform.position.x, 1);

		// A new drag before the panel is back stops the return; the panel follows the finger.
		float x = panel.transform.position.x;
		Input.mousePosition = new Vector3(396f, 360f, 0f);
		panel.gameObject.SendMessage("OnMouseDown");
		Input.mousePosition = new Vector3(468f, 360f, 0f);
		panel.gameObject.SendMessage("OnMouseDrag");
		Engine.Step(1f / 60);
		Assert.Equal(x + 1f, panel.transform.position.x, 4);
		panel.gameObject.SendMessage("OnMouseUp");
		Engine.Run(1.1f);
		// After the second release the panel returns to 0 within 1.1 s.
		Assert.Equal(0f, panel.transform.position.x);
	}

	[Fact]
	public void StoppedScrollMovesNoMoreUntilTheNextDrag()
	{
		StoppableScroll scroll = Make<StoppableScroll>("Scroll", s => s.content = new GameObject("Content").transform);
		PointerEventData drag = new PointerEventData { dragging = true, delta = new Vector2(5f, 0f) };
		scroll.OnBeginDrag(drag);
		scroll.OnDrag(drag);
		Assert.Equal(5f, scroll.content.localPosition.x);

		// After StopDrag, OnDrag moves nothing and clears the event's dragging flag, even when the
		// flag was set again. Only a new OnBeginDrag resumes following.
		scroll.StopDrag();
		scroll.OnDrag(drag);
		drag.dragging = true;
		scroll.OnDrag(drag);
		Assert.Equal(5f, scroll.content.localPosition.x);
		Assert.False(drag.dragging);

		scroll.OnBeginDrag(drag);
		scroll.OnDrag(drag);
		Assert.Equal(10f, scroll.content.localPosition.x);
	}

	VolumeBar Bar(bool isMusic)
	{
		// The track runs from -2 to 2 in local x, and the slider is a child of the bar.
		VolumeBar volume = Make<VolumeBar>("Volume", v =>
		{
			v.isMusic = isMusic;
			v.startX = -2f;
			v.endX = 2f;
			v.bar = new GameObject("Bar").transform;
			v.label = new GameObject("Label").AddComponent<TextMesh>();
		});
		volume.slider = Make<VolumeBarSlider>("Slider", s => s.control = volume, volume.transform);
		return volume;
	}

	void DragTo(Component c, float screenX)
	{
		// Down, drag and up all happen at one screen x, with y at the screen centre.
		Input.mousePosition = new Vector3(screenX, 360f, 0f);
		c.gameObject.SendMessage("OnMouseDown");
		c.gameObject.SendMessage("OnMouseDrag");
		c.gameObject.SendMessage("OnMouseUp");
	}

	[Fact]
	public void DraggingTheSliderSetsTheVolume()
	{
		OnScreen(720);
		VolumeBar music = Bar(true);
		Engine.Step(1f / 60);
		Assert.Equal("Music Volume 100%", music.label.text);
		// Screen x 432 is (432 - 360) / 72 = 1 unit. On the track from -2 to 2 that is 3/4 of the
		// way, so the volume is 0.75, the label reads 75%, the bar is scaled to 0.75 and the
		// slider sits at 1.
		DragTo(music.slider, 432f);
		Assert.Equal(0.75f, Options.MusicVolume, 4);
		Assert.Equal("Music Volume 75%", music.label.text);
		Assert.Equal(0.75f, music.bar.localScale.x, 4);
		Assert.Equal(1f, music.slider.transform.localPosition.x, 4);
		Options.MusicVolume = 1f;
	}

	[Fact]
	public void DragsPastTheEndsStopThere()
	{
		OnScreen(720);
		VolumeBar sound = Bar(false);
		// Screen x 700 is beyond the right end, so the slider stays at 2 with volume 1. Screen x 0
		// stops at -2 with volume 0.
		DragTo(sound.slider, 700f);
		Assert.Equal(1f, Options.SoundVolume);
		Assert.Equal(2f, sound.slider.transform.localPosition.x);
		DragTo(sound.slider, 0f);
		Assert.Equal(0f, Options.SoundVolume);
		Assert.Equal("Sound Volume 0%", sound.label.text);
		Assert.Equal(-2f, sound.slider.transform.localPosition.x);
		Options.SoundVolume = 1f;
	}
}
