/*
 * On start, moves this object onto reference for Ratio11 screens or onto reference2 for any other
 * ratio, skipping a missing target, then removes this component.
 */
using UnityEngine;

public class UIFloaterToObjectOther : MonoBehaviour 
{
    public Transform reference;
    public Transform reference2;
	// Use this for initialization
	void Start ()
    {
        if (Device.ScreenAspect == ScreenRatio.Ratio11 && null != reference)
        {
            this.transform.position = reference.position;
        }

        if (Device.ScreenAspect != ScreenRatio.Ratio11 && null != reference2)
        {
            this.transform.position = reference2.position;
        }

        Destroy(this);
	}
}
