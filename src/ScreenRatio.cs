public enum ScreenRatio
{
    /// <summary>
    /// A square screen, as on the square-screened BlackBerry phones.
    /// </summary>
    Ratio11,
    Other
}
