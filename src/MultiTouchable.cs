using UnityEngine;

/// <summary>
/// Like Touchable, with the pointer's screen position handed to the touch.
/// </summary>
public class MultiTouchable : MonoBehaviour
{
	public virtual void OnTouchDown(Vector2 touchPosition)
	{
	}

	public virtual void OnTouchDrag(Vector2 touchPosition)
	{
	}

	public virtual void OnTouchUp()
	{
	}

	void OnMouseDown()
	{
		OnTouchDown(Input.mousePosition);
	}

	void OnMouseDrag()
	{
		OnTouchDrag(Input.mousePosition);
	}

	void OnMouseUp()
	{
		OnTouchUp();
	}
}
