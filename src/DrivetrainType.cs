// Drive wheel setup
public enum DrivetrainType
{
    /// <summary>
    /// RWD is 0 and is the default for an unassigned drivetrain.
    /// </summary>
    RWD,
    AWD,
    FWD
};
