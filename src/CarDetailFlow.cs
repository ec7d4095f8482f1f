/// <summary>
/// Enumerates the two flows a car detail screen belongs to, Race or Garage.
/// </summary>
public enum CarDetailFlow
{
    Race,
    Garage,
}
