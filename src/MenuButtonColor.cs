/// <summary>
/// Enumerates menu button colours, with Green as the default value 0.
/// </summary>
public enum MenuButtonColor
{
    Green,
    Yellow,
    Violet,
    Blue,
    DarkBlue,
    Red
}
