/*
 * In Awake, refreshes Device's ratio check, then on Ratio11 shrinks each listed transform's local
 * scale to 70%.
 */
using UnityEngine;

public class MeinMenuRecheckRatio : MonoBehaviour {

	public Transform[] menusToChange;

	void Awake () {
		Device.RefreshRatioCheck();
		if(Device.ScreenAspect == ScreenRatio.Ratio11){
			if(menusToChange == null)
				return;

			for(int i = 0; i<menusToChange.Length; i++){
				Vector3 scale = menusToChange[i].localScale;
			 	menusToChange[i].localScale = new Vector3(scale.x*0.7f, scale.y*0.7f, scale.z*0.7f);  
			}
		}
	}
}
