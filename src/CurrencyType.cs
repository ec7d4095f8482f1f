/// <summary>
/// Enumerates the two currencies, with Cash as the default value 0.
/// </summary>
public enum CurrencyType
{
	Cash,
    Premium
}
