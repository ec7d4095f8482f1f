using UnityEngine;

/// <summary>
/// The driving input that a car reads.
/// </summary>
public abstract class CarController : MonoBehaviour
{
	public float steer;
	public float throttle;
	public float brake;
	public bool drift;
	public bool nitro;

	public virtual void ResetNitro()
	{
		nitro = false;
	}
}
