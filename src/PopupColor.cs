/// <summary>
/// Enumerates popup colours, with Green as the default value 0.
/// </summary>
public enum PopupColor
{
	Green,
	Blue,
	Red,
	Orange,
	Violet
}
