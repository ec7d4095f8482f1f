/// <summary>
/// Enumerates two camera follow modes, with Normal as the default value 0.
/// </summary>
public enum CameraFollowMode
{
    Normal,
    Immersive,
}
