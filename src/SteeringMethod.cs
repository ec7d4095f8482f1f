/// <summary>
/// Enum for the methods of steering. 
/// </summary>
public enum SteeringMethod
{
    /// <summary>
    /// Tilt is 0 and is the default steering method.
    /// </summary>
    Tilt,
    Buttons
}
