using UnityEngine;
using System.Collections;

public class ShineAdColony : MonoBehaviour
{
    public float shineTime;
    public bool stop;
    public bool started;
    private float val;

    //Starts the shine effect
    public void StartShining()
    {
        // Each call starts another coroutine, so repeated calls run overlapping sweeps.
        StartCoroutine("StartShiningCoroutine");
        if(!started)
        {
            started = true;
        }
    }


    //Cancels the pending restart of the shine effect
    public void StopShining()
    {
        CancelInvoke("StartShining");
    }


    //Sweeps the _Progress shader property from 1.4 down towards 0 in the allotted time(shineTime), then sets it to -0.4.
    //It then restarts the shine after 3 seconds unless the effect is stopped by the stop boolean.
    IEnumerator StartShiningCoroutine()
    {
        float timePassed = 0f;
        while (timePassed < shineTime)
        {
                // Linear from 1.4 to near 0; with shineTime 2, at 1 second val is 0.7.
                val = (1.4f - ((timePassed / shineTime) * 1.4f));
                renderer.material.SetFloat("_Progress", val);
                timePassed += Time.deltaTime;
                yield return null;
        }
        // Parks the value at -0.4 between sweeps.
        renderer.material.SetFloat("_Progress", -0.4f);
        if (!stop)
        {
            // Restarts after 3 seconds; setting stop before the sweep ends prevents the next
            // restart.
            Invoke("StartShining", 3);
        }
    }
}
