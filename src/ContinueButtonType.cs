/// <summary>
/// Enumerates continue button kinds; None is the last member, not the default value 0.
/// </summary>
public enum ContinueButtonType
{
    Continue,
    Race,
    Skip,
    Unlock,
    Rewards,
    Close,
    Chapters,
    Claim,
    Upgrade,
    None
}
