/// <summary>
/// Enumerates car states, numbered 0 through 4 with Ready as the default value.
/// </summary>
public enum CarState
{
    Ready,
    Repairable,
    BeingRepaired,
    Unlocked,
    Locked
}
