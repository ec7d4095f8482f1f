using UnityEngine;

public class SFXManager : MonoBehaviour
{
	private static SFXManager instance;
	public static SFXManager Instance
	{
		get
		{
			if (instance == null)
				instance = CreationHelper.SpawnScriptInstance<SFXManager>(PersistentAnchor.Get());
			return instance;
		}
	}

	public AudioClip buttonSound;
	private AudioSource source;

	void Awake()
	{
		// Load gives null when no clip is at that path.
		buttonSound = Resources.Load<AudioClip>("Sounds/ButtonClick");
		source = gameObject.AddComponent<AudioSource>();
	}

	public void PlayButtonSound()
	{
		source.PlayOneShot(buttonSound, Options.SoundVolume);
	}
}
