/// <summary>
/// Enumerates achievement identifiers numbered from 0, so Empty is the default value of any unset
/// field of this type.
/// </summary>
public enum AchievementID
{
    Empty,
    RacesWithoutDamage1,
    RacesWithoutDamage2,
    RacesWithoutDamage3,
    RacesWithoutDamage4,
    RacesWithoutDamage5,
    GoldTrophies1,
    GoldTrophies2,
    GoldTrophies3,
    OwnedCars1,
    OwnedCars2,
    FullyUpgraded1,
    FullyUpgraded2,
    FullyUpgraded3,
    EarnedGold1,
    EarnedGold2,
}
