/// <summary>
/// Enumerates car readiness results, with Ready as the default value 0.
/// </summary>
public enum CarReadyStatus
{
    Ready,
    NotReady,
    Error,
    Locked
}
