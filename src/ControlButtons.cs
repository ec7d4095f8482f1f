using UnityEngine;

/// <summary>
/// The state of the on-screen driving buttons; each is true while it is held.
/// </summary>
public class ControlButtons : MonoBehaviour
{
	public static ControlButtons instance;

	public bool Left;
	public bool Right;
	public bool Brake;
	public bool Drift;
	public bool Nitro;

	void Awake()
	{
		instance = this;
	}

	public void Reset()
	{
		Left = Right = Brake = Drift = Nitro = false;
	}
}
