/// <summary>
/// Enumerates game modes in declared order, with Classic as the default value 0.
/// </summary>
public enum GameMode
{
    Classic,
    Duel,
    Destruction,
    Checkpoints,
    Elimination,
    Beginner,
    Standard,
    Expert,
    Master
}
