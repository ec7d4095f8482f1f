/*
 * On start, moves this object onto reference when the screen ratio is Ratio11, then removes this
 * component.
 */
using UnityEngine;

public class UIFloaterToObject : MonoBehaviour 
{
    public Transform reference;
	// Use this for initialization
	void Start ()
    {
        if (Device.ScreenAspect == ScreenRatio.Ratio11 && null != reference)
        {
            this.transform.position = reference.position;
        }

        Destroy(this);
	}
}
