using System;

public static class Options
{
	public static event Action GyroSensitivityChangedEvent;

	// 0 to 1
	public static float MusicVolume = 1f;
	public static float SoundVolume = 1f;

	private static float gyroSensitivity = 0.45f;
	public static float GyroSensitivity
	{
		get { return gyroSensitivity; }
		set
		{
			gyroSensitivity = value;
			// Fires on every set, even when the value does not change.
			if (GyroSensitivityChangedEvent != null)
				GyroSensitivityChangedEvent();
		}
	}
}
