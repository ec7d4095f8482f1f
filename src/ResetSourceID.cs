/// <summary>
/// Enumerates the two reset sources, Watcher (0) and Track (1).
/// </summary>
public enum ResetSourceID
{
    Watcher,
    Track
}
