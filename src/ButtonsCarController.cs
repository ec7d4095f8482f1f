using UnityEngine;

/// <summary>
/// Steers from on-screen buttons with full throttle always applied; brake, drift and nitro mirror
/// the buttons each frame.
/// </summary>
public class ButtonsCarController : CarController
{
	private ControlButtons buttons;
	private float stearValueChange;

	private void Start()
	{
		buttons = ControlButtons.instance;
	}

	private void Update()
	{
		// Holding a side ramps steering at 2 units per second and clamps it to that side's half,
		// so switching sides jumps straight to 0 first; from 0, full lock takes 0.5 s.
		if (buttons.Left) 
		{
			stearValueChange = Mathf.Clamp(stearValueChange - Time.deltaTime * 2.0f, -1.0f, 0.0f);
		} 
		else if(buttons.Right)
		{
			stearValueChange = Mathf.Clamp(stearValueChange + Time.deltaTime * 2.0f, 0.0f, 1.0f);
		}
		else if(!buttons.Left && !buttons.Right)
		{

			// With no button held, steering drifts back toward centre at 1 unit per second and
			// stops at 0, so it cannot overshoot back and forth around centre; the 0.001 band
			// snaps it to exactly 0.
			if(steer > 0.001f)
			{
				stearValueChange = Mathf.Clamp(stearValueChange - Time.deltaTime, 0.0f, 1.0f);
			}
			else if(steer < -0.001f)
			{
				stearValueChange = Mathf.Clamp(stearValueChange + Time.deltaTime, -1.0f, 0.0f);
			}
			else
			{
				stearValueChange = 0.0f;
			}

		}

		steer = stearValueChange;
		throttle = 1.0f;
		brake = buttons.Brake ? 1.0f : 0.0f;
		drift = buttons.Drift;
		nitro = buttons.Nitro;
	}

	/// <summary>
	/// Also resets the shared button state after the base nitro reset.
	/// </summary>
	public override void ResetNitro()
	{
		base.ResetNitro();
		buttons.Reset();
	}
}
