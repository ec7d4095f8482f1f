/// <summary>
/// Enumerates menu panes in declared order, with Main as the default value 0.
/// </summary>
public enum PaneType
{
    Main,
    HotSeat,
    Garage,
    Achievements,
    ChooseChapter,
    ChooseMode,
    ChooseMap,
    CarDetails,
    Results,
    Rewards,
    Options,
    Shop
}
