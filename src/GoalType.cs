/// <summary>
/// types of race goals, defined by parameters of this type
/// </summary>
public enum GoalType
{
    /// <summary>
    /// Position is 0 and is the default goal type.
    /// </summary>
    Position,
    DuelWin,
    Checkpoints,
}
