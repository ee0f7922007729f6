/// <summary>
/// Declares only a delegate type that takes a Gesture and returns nothing.
/// </summary>
public class Gesture {
    public delegate void EventHandler(Gesture gesture);
}
