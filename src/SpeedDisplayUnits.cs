/// <summary>
/// Enumerates speed display units, with KPH as the default value 0.
/// </summary>
public enum SpeedDisplayUnits
{
	KPH,
	MPH
}
