/// <summary>
/// Enumerates the two outcomes of passing a checkpoint: Perfect (0) or Fail (1).
/// </summary>
public enum CheckpointPassType
{
    Perfect,
    Fail,
}
