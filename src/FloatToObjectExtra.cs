/*
 * Once at start, snaps the object to reference on Ratio11 screens, or to reference2 otherwise,
 * then removes this component.
 */
using UnityEngine;

public class FloatToObjectExtra : MonoBehaviour {
	public Transform reference;
	public Transform reference2;
	// Use this for initialization
	void Start () {
		if(Device.ScreenAspect == ScreenRatio.Ratio11 &&  reference != null)
			transform.position = reference.position;

		if(Device.ScreenAspect != ScreenRatio.Ratio11 && reference2 != null)
			transform.position = reference2.position;
		Destroy (this);
	}	
}
