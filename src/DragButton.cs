using UnityEngine;
using System.Collections;

/*ragButton maintains position within given boundaries. Can be used for scrolling purposes. Start & Update methods are the 
 * only functions which should be declared in child classes. Rest should be accomplished by overriding the OnTouchDown, 
 * OnTouchDrag & OnTouchUp methods.*/

public class DragButton : MultiTouchable 
{
	/// <summary>
	/// Horizontal drag panel that springs back to its start position when released.
	/// </summary>
	public Camera cam;
	/// <summary>
	/// These bounds are not read by the code here.
	/// </summary>
	public float minPosition;					// minimal valid position
	public float maxPosition; 				// maximal valid position
	
	protected Vector3 startPosition;
	public float lastPosition;
	protected Vector3 currentPosition;
	protected float offset;
	protected Transform trans;

    public TouchPhase phase = TouchPhase.Stationary;

	void Start()
	{
		trans = transform;
		// Captured once in Start; every release animates back to this point, so later moves of the
		// object elsewhere are undone.
		startPosition = trans.position; // save position of object before dragging starts
	}

    // starts dragging
	public override void OnTouchDown(Vector2 touchPosition)
	{		
		StopAllCoroutines(); // a new drag ends the return animation of the last release
		// The z term places the sample plane at the object's depth relative to the camera, so the
		// world x matches the panel under the finger. It reads the mouse position, not the touch
		// argument.
		lastPosition = cam.ScreenToWorldPoint( new Vector3(Input.mousePosition.x, Input.mousePosition.y, -1 * cam.transform.position.z + trans.position.z) ).x;
        phase = TouchPhase.Began;
	}
	
	// Dragging
	public override void OnTouchDrag(Vector2 touchPosition)
	{
        phase = TouchPhase.Moved;
		CheckDrag();
	}

    // stops dragging
	public override void OnTouchUp()
	{
        phase = TouchPhase.Ended;
		// Each release starts a new coroutine; the next touch down stops it.
		StartCoroutine(AnimateWindow(trans.position, startPosition, trans, 1f));
	}


    IEnumerator AnimateWindow(Vector3 startSc, Vector3 endSc, Transform obj, float time)
    {
        float currentLerpTime = 0f;
        float lerpTime = time;

        Vector3 nPos = startSc;

        while (currentLerpTime < lerpTime)
        {
            // Increment current lerp time
            currentLerpTime += Time.deltaTime;
            // Lerp'em (Ease in/out)
            float t = currentLerpTime / lerpTime;
            // Smootherstep, 6t^5 - 15t^4 + 10t^3, with zero speed and acceleration at both ends;
            // at t = 0.5 it gives 0.5. t can pass 1 on the last frame, which the final assignment
            // covers.
            t = t * t * t * (t * (6f * t - 15f) + 10f);

            // Animate position
            nPos.x = Mathf.Lerp(startSc.x, endSc.x, t);
            nPos.y = Mathf.Lerp(startSc.y, endSc.y, t);
            // z stays at its starting value; only x and y are animated.
            obj.position = nPos;

            yield return null; // Wait for next frame
        }
        // Snaps exactly to the target, since the last frame's t rarely equals exactly 1.
        obj.position = endSc;
    }

	// takes care of movement
	private void CheckDrag()
	{		
		currentPosition = cam.ScreenToWorldPoint( new Vector3(Input.mousePosition.x, Input.mousePosition.y, -1 * cam.transform.position.z  + trans.position.z) );
		
		// Moves by the change since the previous sample, so the panel follows the finger without
		// jumping to it.
		offset = currentPosition.x - lastPosition;
		trans.position = new Vector3(trans.position.x + offset, trans.position.y, trans.position.z);
			
			lastPosition = currentPosition.x;
	}	
}
