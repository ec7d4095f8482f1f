using UnityEngine;

public class VolumeBar : Touchable
{
	public bool isMusic;
	public float startX; // must set slider to a start position before doing this count.
	public float endX; // must set slider to a start position before doing this count.
	float length;
	float currentVolume;

	public VolumeBarSlider slider;
	public Transform bar;
	Vector3 barInitialScale;
	public TextMesh label;




	void Awake ()
	{
		// If endX equals startX, length is zero and the division in SliderMoved is undefined.
		length = endX - startX;
		barInitialScale = bar.localScale;
		currentVolume = isMusic ? Options.MusicVolume : Options.SoundVolume;
	}

	void Start ()
	{
		Refresh ();
	}

	public void SliderMoved (float currentCoord)
	{
		// Maps the slider coordinate to a 0..1 volume; e.g. startX 2, endX 6, coord 5 gives 0.75.
		// Clamp01 keeps drags past either end at 0 or 1.
		ChangeVolume (Mathf.Clamp01 ((currentCoord - startX) / length));
		Refresh ();
	}

	void Refresh ()
	{
		// Snaps the slider back onto the clamped position, so it never rests beyond the bar.
		slider.SetPosition (currentVolume * length + startX);
		bar.localScale = new Vector3 (currentVolume * barInitialScale.x, barInitialScale.y, barInitialScale.z);
		// The cast truncates, so 0.999 shows 99%.
		label.text = (isMusic ? "Music Volume " : "Sound Volume ") + (int)(currentVolume * 100) + "%";
	}

	void ChangeVolume (float vol)
	{
		currentVolume = vol;
		if (isMusic) {
			Options.MusicVolume = currentVolume;
		} else {
			Options.SoundVolume = currentVolume;
		}

	}
}
