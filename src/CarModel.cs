/// <summary>
/// Enumerates car models with implicit values from 0, so Test is 0 and Car1 is 1.
/// </summary>
public enum CarModel
{
    Test,
    Car1,
    Car2,
    Car3,
    Car4,
    Car5,
    Car6,
    Car7,
    Car8,
    Car9,
    Car10,
}
