using UnityEngine;

/// <summary>
/// Base of the popups.
/// </summary>
public class Popup : MonoBehaviour
{
	public void Close()
	{
		Destroy(gameObject);
	}
}
