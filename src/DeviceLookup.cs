/*
 * Disables the AmplifyColorEffect on this GameObject during Awake when the GPU name exactly
 * matches either Adreno string.
 */
using UnityEngine;

public class DeviceLookup : MonoBehaviour {
    void Awake () {
        
        if(SystemInfo.graphicsDeviceName =="Adreno (TM) 203" || SystemInfo.graphicsDeviceName =="Adreno (TM) 205"){
                AmplifyColorEffect amplifyScript = GetComponent(typeof(AmplifyColorEffect)) as AmplifyColorEffect;
                // Does nothing if no such component is attached.
                if(amplifyScript!=null){
                        amplifyScript.enabled=false;
                }
        }
    }


}
