/// <summary>
/// Enumerates race types; Checkpoints and Destruction are ordered differently here than in
/// GameMode.
/// </summary>
public enum RaceType
{
    Classic,
    Duel,
    Checkpoints,
    Destruction,
    Elimination
}
