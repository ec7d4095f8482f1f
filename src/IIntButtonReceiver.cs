/// <summary>
/// Receives button presses that are identified only by an int id chosen by the caller.
/// </summary>
public interface IIntButtonReceiver
{
    void ButtonPressed(int id);
}
