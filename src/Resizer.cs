/*
 * On Ratio11 screens, multiplies local scale once by percentage/100. For example, 70 turns (2,2,2)
 * into (1.4,1.4,1.4) for all. Horizontal scales x and z; the other value scales y and z.
 */
using UnityEngine;

public class Resizer : MonoBehaviour {

	public enum Axisy {all = 0, vertical = 1, horizontal = 2};
	public float percentage = 100;
	public Axisy axis = Axisy.all;
	void Awake () {
		if(Device.ScreenAspect == ScreenRatio.Ratio11){


			Vector3 scale = transform.localScale;
			float currScale = percentage/100;

			if(axis == Axisy.all)
				scale = new Vector3(scale.x*currScale, scale.y*currScale, scale.z*currScale);

			else if(axis == Axisy.horizontal)
				scale = new Vector3(scale.x*currScale, scale.y, scale.z*currScale);

			else
				scale = new Vector3(scale.x, scale.y*currScale, scale.z*currScale);
			
			transform.localScale = scale;
		}

	}
}
