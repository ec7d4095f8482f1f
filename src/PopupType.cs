/// <summary>
/// Enumerates popup kinds, with ConfirmSpend as the default value 0.
/// </summary>
public enum PopupType
{
    ConfirmSpend,
    Confirm,
    Info,
    InsufficientCar,
    InsufficientTuning,
    InsufficientFunds
}
