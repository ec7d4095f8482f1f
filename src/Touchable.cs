using UnityEngine;

/// <summary>
/// Base of the tappable objects: the engine's mouse messages on this object become touches.
/// </summary>
public class Touchable : MonoBehaviour
{
	public virtual void OnTouchDown()
	{
	}

	public virtual void OnTouchDrag()
	{
	}

	public virtual void OnTouchUp()
	{
	}

	void OnMouseDown()
	{
		OnTouchDown();
	}

	void OnMouseDrag()
	{
		OnTouchDrag();
	}

	void OnMouseUp()
	{
		OnTouchUp();
	}
}
