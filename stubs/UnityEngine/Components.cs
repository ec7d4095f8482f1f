// Stands in for the Unity engine: the built-in components and assets that the scripts use.
// There is no renderer and no audio device: these hold their values, and the audio source
// records what it plays.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Material
	{
		readonly Dictionary<string, float> floats = new Dictionary<string, float>();
		public Color color = new Color(1f, 1f, 1f, 1f);
		public void SetFloat(string name, float value) { floats[name] = value; }
		public float GetFloat(string name) { return floats.ContainsKey(name) ? floats[name] : 0f; }
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class Font : Object
	{
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;

		/// <summary>The first live camera.</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject o in Engine.objects)
				{
					Camera camera = o.GetComponent<Camera>();
					if (camera)
						return camera;
				}
				return null;
			}
		}

		/// <summary>As an orthographic camera: the screen's height spans twice orthographicSize, and z is the distance in front of the camera.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float unitsPerPixel = 2f * orthographicSize / Screen.height;
			Vector3 p = transform.position;
			return new Vector3(p.x + (position.x - Screen.width / 2f) * unitsPerPixel, p.y + (position.y - Screen.height / 2f) * unitsPerPixel, p.z + position.z);
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public readonly List<AudioClip> played = new List<AudioClip>();
		public float lastVolume;

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			played.Add(clip);
			lastVolume = volumeScale;
			Debug.Log("[AudioSource] " + name + " plays " + (clip ? clip.name : "no clip") + " at volume " + volumeScale);
		}
	}
}
