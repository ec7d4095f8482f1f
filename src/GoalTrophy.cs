/// <summary>
/// possible values for race goal passed that map to trophy achieved
/// </summary>
public enum GoalTrophy
{
    /// <summary>
    /// Declared in ascending rank, so Gold has the highest value, 3.
    /// </summary>
    None,
    Bronze,
    Silver,
    Gold
}
