/// <summary>
/// Enumerates the option bars for music, sound and gyro, numbered 0 to 2.
/// </summary>
public enum OptionsBarType
{
    Music,
    Sound,
    Gyro,
}
