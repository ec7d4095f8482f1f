/*
 * On Ratio11 screens, sets the world position to newPosition once.
 */
using UnityEngine;

public class Mover : MonoBehaviour {

	public Vector3 newPosition;
	// Use this for initialization
	void Start () {
		if(Device.ScreenAspect == ScreenRatio.Ratio11){
			transform.position = newPosition;
		}
	}
}
