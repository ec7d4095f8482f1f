/// <summary>
/// Enumerates track bonus kinds, with Repair as the default value 0.
/// </summary>
public enum TrackBonusType
{
    Repair,
    Nitro,
    Gold,
    Exp,
    SuperPlace,
    Damage
}
