// Stands in for the Unity engine: the engine's own part, which a host (the example, the tests)
// drives. It runs the frames, hands on the engine's messages and clicks OnGUI buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class Engine
	{
		internal class Invocation
		{
			public MonoBehaviour target;
			public string methodName;
			public float due;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		static List<string> clicks = new List<string>();
		internal static float time;

		/// <summary>
		/// One frame: Start before a component's first frame, then Update, the running coroutines,
		/// the due Invokes, and last OnGUI, which sees the clicks queued since the last frame.
		/// </summary>
		public static void Step(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			time += deltaTime;
			foreach (MonoBehaviour b in Live())
			{
				if (b.started)
					continue;
				b.started = true;
				IEnumerator routine = Call(b, "Start", new object[0]) as IEnumerator;
				if (routine != null)
					b.StartCoroutine(routine);
			}
			foreach (MonoBehaviour b in Live())
				if (b.started)
					Call(b, "Update", new object[0]);
			foreach (MonoBehaviour b in Live())
				foreach (Coroutine c in b.coroutines.ToArray())
					if (b && b.coroutines.Contains(c))
						Advance(b, c);
			foreach (Invocation i in invokes.ToArray())
				if (i.due <= time + 1e-4f && invokes.Remove(i))
					Call(i.target, i.methodName, new object[0]);
			GUI.clicks = clicks;
			clicks = new List<string>();
			foreach (MonoBehaviour b in Live())
				if (b.started)
					Call(b, "OnGUI", new object[0]);
			GUI.clicks.Clear();
		}

		/// <summary>Steps the frames of the given seconds at the given frame rate.</summary>
		public static void Run(float seconds, int framesPerSecond = 60)
		{
			for (int i = 0; i < Math.Round(seconds * framesPerSecond); i++)
				Step(1f / framesPerSecond);
		}

		/// <summary>Queues a click on the OnGUI button with this label, for the next OnGUI pass.</summary>
		public static void Click(string label) { clicks.Add(label); }

		/// <summary>
		/// Sends an application message (OnApplicationPause, OnApplicationFocus, OnApplicationQuit)
		/// to every live component. The pointer messages go to one object by its SendMessage.
		/// </summary>
		public static void Broadcast(string message, params object[] args)
		{
			foreach (MonoBehaviour b in Live())
				Call(b, message, args);
		}

		/// <summary>Whether a coroutine still runs on this component.</summary>
		public static bool IsRunningCoroutine(MonoBehaviour behaviour) { return behaviour.coroutines.Count > 0; }

		/// <summary>Destroys the scene and sets the clock and the device back to their defaults.</summary>
		public static void Reset()
		{
			foreach (GameObject o in objects.ToArray())
				Object.Destroy(o);
			invokes.Clear();
			clicks.Clear();
			time = 0f;
			Time.deltaTime = 0f;
			Screen.width = 1280;
			Screen.height = 720;
			Input.mousePosition = Vector3.zero;
			Input.acceleration = Vector3.zero;
			Input.gyro = new Gyroscope();
			SystemInfo.graphicsDeviceName = "Stand-in";
			SystemInfo.supportsGyroscope = false;
			SystemInfo.supportsAccelerometer = false;
		}

		static IEnumerable<MonoBehaviour> Live()
		{
			return behaviours.ToArray().Where(b => b && b.enabled && b.awoken && b.gameObject.activeSelf);
		}

		internal static void Awake(MonoBehaviour behaviour)
		{
			behaviour.awoken = true;
			Call(behaviour, "Awake", new object[0]);
		}

		internal static void Advance(MonoBehaviour behaviour, Coroutine coroutine)
		{
			if (coroutine.routine == null || !coroutine.routine.MoveNext())
				behaviour.coroutines.Remove(coroutine);
		}

		/// <summary>
		/// Calls a message method by name, public or private, as the engine does: one that takes the
		/// given argument or, failing that, one that takes none.
		/// </summary>
		internal static object Call(MonoBehaviour target, string methodName, object[] args)
		{
			MethodInfo method = Find(target.GetType(), methodName, args.Length);
			if (method == null && args.Length > 0)
				method = Find(target.GetType(), methodName, (args = new object[0]).Length);
			try
			{
				return method == null ? null : method.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		static MethodInfo Find(Type type, string methodName, int parameterCount)
		{
			for (; type != null && type != typeof(MonoBehaviour); type = type.BaseType)
				foreach (MethodInfo m in type.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
					if (m.Name == methodName && m.GetParameters().Length == parameterCount)
						return m;
			return null;
		}
	}
}
