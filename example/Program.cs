// Does the engine's part for one menu scene: builds it from the game's scripts on a 720 by 720
// screen, runs it at 60 frames a second, and does what a player does on the way.
using System;
using MIVEFEN.Other.Info;
using UnityEngine;

static class Program
{
	// A new object, inactive so that the fields a scene would hold are set before Awake.
	static GameObject Make(string name, Transform parent, Vector3 localPosition)
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		go.transform.parent = parent;
		go.transform.localPosition = localPosition;
		return go;
	}

	static void Main()
	{
		Screen.width = 720;
		Screen.height = 720;

		GameObject camera = Make("Main Camera", null, new Vector3(0f, 0f, -10f));
		camera.AddComponent<Camera>();
		camera.SetActive(true);

		GameObject menu = Make("Menu", null, Vector3.zero);
		MeinMenuRecheckRatio ratio = menu.AddComponent<MeinMenuRecheckRatio>();
		ratio.menusToChange = new Transform[] { menu.transform };
		menu.SetActive(true);

		// The music bar: its slider runs along local x from -2 to 2.
		GameObject music = Make("MusicVolume", menu.transform, new Vector3(0f, -1f, 0f));
		GameObject slider = Make("Slider", music.transform, Vector3.zero);
		GameObject bar = Make("Bar", music.transform, Vector3.zero);
		GameObject label = Make("Label", music.transform, new Vector3(0f, 1f, 0f));
		VolumeBar volumeBar = music.AddComponent<VolumeBar>();
		volumeBar.isMusic = true;
		volumeBar.startX = -2f;
		volumeBar.endX = 2f;
		volumeBar.bar = bar.transform;
		volumeBar.label = label.AddComponent<TextMesh>();
		volumeBar.slider = slider.AddComponent<VolumeBarSlider>();
		volumeBar.slider.control = volumeBar;
		foreach (GameObject go in new GameObject[] { label, bar, slider, music })
			go.SetActive(true);

		GameObject bridge = Make("Shop360Bridge", null, Vector3.zero);
		bridge.AddComponent<Shop360Bridge>();
		bridge.SetActive(true);
		GameObject login = Make("Login360Button", menu.transform, new Vector3(0f, 2f, 0f));
		login.AddComponent<Login360Button>();
		login.SetActive(true);

		GameObject promo = Make("InstantVideo", null, new Vector3(6f, -3f, 0f));
		promo.AddComponent<InstantVideo>().xMoveOffset = -2f;
		promo.SetActive(true);

		AppStateEventDispatcher.Create();
		AppStateEventDispatcher.WillPause += () => Console.WriteLine("(app state: will pause)");
		AppStateEventDispatcher.WillResume += () => Console.WriteLine("(app state: will resume)");

		GameObject policy = Make("PrivacyPolicy", null, Vector3.zero);
		policy.AddComponent<PrivacyPolicy>().policyText = "We keep your progress on this device only.";
		policy.SetActive(true);
		PrivacyPolicyExample waiting = new GameObject("PrivacyPolicyExample").AddComponent<PrivacyPolicyExample>();

		Engine.Run(0.5f);
		Console.WriteLine("> The player accepts the privacy policy");
		Engine.Click("Accept");
		Engine.Run(0.5f);

		Console.WriteLine("> The player drags the music slider to three quarters of the bar");
		// Three quarters along is local x 1, world x 1: 72 pixels right of the screen's centre.
		Input.mousePosition = new Vector3(360f + 72f, 288f, 0f);
		slider.SendMessage("OnMouseDown");
		slider.SendMessage("OnMouseDrag");
		slider.SendMessage("OnMouseUp");
		Engine.Run(0.5f);

		Console.WriteLine("> The player taps the login button");
		login.SendMessage("OnMouseDown");
		login.SendMessage("OnMouseUp");
		Engine.Run(0.5f);

		Console.WriteLine("> The app is paused and resumed");
		Engine.Broadcast("OnApplicationPause", true);
		Engine.Run(1f);
		Engine.Broadcast("OnApplicationPause", false);
		Engine.Run(1f);

		Console.WriteLine();
		Console.WriteLine("Menu scale: " + menu.transform.localScale + " (0.7 of its own on a square screen)");
		Console.WriteLine("Music volume: " + Options.MusicVolume + ", label \"" + volumeBar.label.text + "\"");
		Console.WriteLine("Privacy wait ended: " + !Engine.IsRunningCoroutine(waiting));
	}
}
