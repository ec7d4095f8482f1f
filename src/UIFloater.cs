/*
 * Once at start, moves the object's world x to the left or right screen edge as seen by uiCam,
 * falling back to Camera.main, then removes this component. y and z stay unchanged.
 */
using UnityEngine;

public class UIFloater : MonoBehaviour
{
    public Camera uiCam = null;
    public enum UIFloatSide { Left, Right }
    public UIFloatSide side = UIFloatSide.Left;
    // Use this for initialization
    void Start()
    {
        if (uiCam == null)
            uiCam = Camera.main;

        FloatToScreenSpace();
		
		Destroy (this);
    }

    private void FloatToScreenSpace()
    {
        int side = this.side == UIFloatSide.Left ? 0 : Screen.width;
        Vector3 pos = transform.position;

        pos.x = uiCam.ScreenToWorldPoint(new Vector3(side, 0, 0)).x;
        transform.position = pos;
    }
}
