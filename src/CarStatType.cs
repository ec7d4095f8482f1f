/// <summary>
/// Enumerates the five car stats, numbered 0 through 4 in declared order.
/// </summary>
public enum CarStatType
{
    HitPoints,
    Acceleration,
    MaxSpeed,
    NitroSpeed,
    NitroAmount
}
