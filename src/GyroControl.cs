using System.Collections;
using UnityEngine;

public class GyroControl : MonoBehaviour
{
    private static GyroControl instance;
    public static GyroControl Instance {
        get {
            // Lazily spawns the component on first access. Create must run Init before StartGyro,
            // because StartGyro picks the coroutine from the device flags that Init sets.
            if (instance == null)
                Create();
            return instance;
        }
    }
    Gyroscope gyro;
    bool deviceHasGyro, deviceHasAccel;
    readonly float accelerometerUpdateInterval = 1.0f / 60.0f;
    float lowPassKernelWidthInSeconds = 0.015f;
    float lowPassFilterFactor = 1.0f;
    Vector3 filteredAccelValue;
    public float currentInput, rawX;
    //How much to tilt the phone to move cradles to their full extents
    public float xLimit = 0.45f;
    bool logState = true;
    static void Create() {
        instance = CreationHelper.SpawnScriptInstance<GyroControl>();
        instance.Init();
        instance.StartGyro();
    }

    /// <summary>
    /// Init this instance: determine if the device has a gyroscope or an accelerometer.
    /// </summary>
    public void Init() {
        //Check if device has gyroscope
        if (deviceHasGyro = SystemInfo.supportsGyroscope) {
            gyro = Input.gyro;
            gyro.updateInterval = accelerometerUpdateInterval;
            // Kept off here; GetGyroState switches it on, and StopGyro switches it off again.
            gyro.enabled = false;
            lowPassFilterFactor = gyro.updateInterval / lowPassKernelWidthInSeconds;
            if (logState) {
                Debug.Log(ToString() + " - gyroscope initialized; lowPassFilterFactor = " + lowPassFilterFactor, this);
            }
        } else if (deviceHasAccel = SystemInfo.supportsAccelerometer) {
            // With a 1/60 s interval and a 0.015 s kernel this is about 1.11. Mathf.Lerp clamps t
            // to 0..1, so each step takes the new reading in full.
            lowPassFilterFactor = accelerometerUpdateInterval / lowPassKernelWidthInSeconds;
            if (logState) {
                Debug.Log(ToString() + " - accelerometer gyro initialized; lowPassFilterFactor = " + lowPassFilterFactor, this);
            }
        } else {
            if (logState)
                Debug.Log(ToString() + " - no gyro support; this script will do nothing", this);
        }
    }

    /// <summary>
    /// React to the sensitivity option change event
    /// </summary>
    public void SensitivityChanged() {
        xLimit = Options.GyroSensitivity;
    }

    /// <summary>
    /// Starts the gyro.
    /// </summary>

    public void StartGyro() {
        //Adjust sensitivity
        xLimit = Options.GyroSensitivity;
        //Make sure we listen for sensitivity changes
        Options.GyroSensitivityChangedEvent -= SensitivityChanged; Options.GyroSensitivityChangedEvent += SensitivityChanged;
        if (deviceHasGyro) {
            this.RestartCoroutine(GetGyroState);
            if (logState) {
                Debug.Log(ToString() + " - starting gyroscope");
            }
        } else if (deviceHasAccel) {
            this.RestartCoroutine(GetAccelState);
            if (logState) {
                Debug.Log(ToString() + " - starting accelerometer");
            }
        }
    }

    /// <summary>
    /// Stops the gyro Coroutine.
    /// </summary>
    public void StopGyro() {
        Options.GyroSensitivityChangedEvent -= SensitivityChanged;
        // This stops every coroutine on this component, whichever of the two sensor loops is
        // running.
        StopAllCoroutines();
        if (deviceHasGyro) {
            gyro.enabled = false;
        }
        if (logState) {
            Debug.Log(ToString() + " - Gyro input processing canceled");
        }
    }

    /// <summary>
    /// Gets the gyro state. Modifies the currentInput property for use in gameplay
    /// </summary>
    /// <returns>The gyro state.</returns>
    private IEnumerator GetGyroState() {
        gyro.enabled = true;
        while (true) {
            rawX = gyro.gravity.x;
            // Maps gravity.x to -1..1. With xLimit 0.45, a rawX of 0.3 gives 0.667, and a rawX of
            // 0.6 or more gives 1.
            currentInput = Mathf.Clamp(rawX, -xLimit, xLimit) / xLimit;
            yield return null;
        }
    }
    /// <summary>
    /// Gets the accel state. Modifies the currentInput property for use in gameplay
    /// </summary>
    /// <returns>The accel state.</returns>
    private IEnumerator GetAccelState() {
        // Seeds the filter with the first reading, so smoothing does not start from zero. The loop
        // then begins on the next frame.
        float filteredAccelValue = Input.acceleration.x;
        yield return null;
        while (true) {
            rawX = Input.acceleration.x;
            filteredAccelValue = Mathf.Lerp(filteredAccelValue, rawX, lowPassFilterFactor);
            // The filtered value is clamped and scaled the same way as in the gyroscope loop.
            currentInput = Mathf.Clamp(filteredAccelValue, -xLimit, xLimit) / xLimit;
            yield return null;
        }
    }
}
