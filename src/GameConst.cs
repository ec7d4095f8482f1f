/// <summary>
/// common constants, used mainly by UI
/// </summary>
public static class GameConst
{
    /// <summary>
    /// km/h in 1 scene unit/s
    /// </summary>
    public const float KM2Units = 0.2f; // 1 / 5

    /// <summary>
    /// scene unit in km/h
    /// </summary>
    public const float Units2KM = 5f;

    /// <summary>
    /// 100 km/h in scene units per second: 100 * KM2Units = 20.
    /// </summary>
    public const float KMH100 = 20;

    /// <summary>
    /// display negative race points this often
    /// </summary>
    public const int pointsForWrongWayDisplay = 1;

    /// <summary>
    /// positive race points lost per one negative point taken
    /// </summary>
    public const int pointsForWrongWayReset = 10;

    public const float dataSpeedFactor = 2f;

    public const float displaySpeedFactor = 2f;

    /// <summary>
    /// These factors are plain multipliers; 1.05 raises a value by five percent.
    /// </summary>
    public const float dataDrivetrainSpeedFactor = 1.05f;

    public const float dataNitroSpeedFactor = 1.1f;

    /// <summary>
    /// Steering reduction-reduction
    /// </summary>
    public const float driftSteerFactor = 1.5f;
    
    /// <summary>
    /// interval in frames between player place count updates
    /// </summary>
    public const int positionUpdateFrames = 5;
}
