/// <summary>
/// Enumerates tracks with explicit values: Track3 is 1 and Track2 is 3, so casting an int must use
/// these numbers.
/// </summary>
public enum TrackType
{
    Track1 = 0,
	Track3 = 1,
	Track2 = 3,
	TrackTest = 5
}
