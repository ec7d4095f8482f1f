using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test runs on a fresh scene of the engine stand-in and sees the engine's log.
/// </summary>
public abstract class SceneTest : IDisposable
{
	protected readonly List<string> log = new List<string>();

	protected SceneTest()
	{
		Engine.Reset();
		Application.logMessageReceived += OnLog;
	}

	public void Dispose()
	{
		Application.logMessageReceived -= OnLog;
		Engine.Reset();
	}

	void OnLog(string message, string stackTrace, LogType type) { log.Add(message); }

	protected bool Logged(string part) { return log.Exists(m => m.Contains(part)); }

	/// <summary>An object as a scene holds it: its component's fields are set before Awake.</summary>
	protected static T Make<T>(string name, Action<T> setup = null, Transform parent = null, float x = 0f, float y = 0f) where T : Component
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		go.transform.parent = parent;
		go.transform.localPosition = new Vector3(x, y, 0f);
		T component = go.AddComponent<T>();
		if (setup != null)
			setup(component);
		go.SetActive(true);
		return component;
	}

	/// <summary>A screen 720 high, seen by an orthographic camera 10 units high at (0, 0, -10).</summary>
	protected static Camera OnScreen(int width)
	{
		Screen.width = width;
		Screen.height = 720;
		return Make<Camera>("Main Camera", c => c.transform.position = new Vector3(0f, 0f, -10f));
	}

	protected static void Tap(Component c)
	{
		c.gameObject.SendMessage("OnMouseDown");
		c.gameObject.SendMessage("OnMouseUp");
	}
}
