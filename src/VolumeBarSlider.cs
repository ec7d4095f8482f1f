/*
 * Turns a drag on this knob into an x coordinate in its parent's local space and hands it to the
 * volume bar; SetPosition places the knob along that axis.
 */
using UnityEngine;

public class VolumeBarSlider : Touchable
{
    public VolumeBar control;
    public Camera mainCam;
    private Transform tf;

    private void Awake()
    {
        if (!mainCam)
        {
            mainCam = Camera.main;
        }

        tf = transform;
    }

    public void SetPosition(float coord)
    {
        tf.SetLocalPositionX(coord);
    }

    public override void OnTouchDrag()
    {
        // Measuring in the parent's space keeps the x value relative to the bar.
        Vector3 pos = transform.parent.InverseTransformPoint(mainCam.ScreenToWorldPoint(Input.mousePosition));
        control.SliderMoved(pos.x);
    }

    public override void OnTouchUp()
    {

    }
}
