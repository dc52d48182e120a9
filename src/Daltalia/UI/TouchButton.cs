namespace Daltalia.UI
{
    /// <summary>
    /// A button that tells of its press: OnDown, OnHold each frame while held, and OnUp, as
    /// ExtraEventsButton does.
    /// </summary>
    public class TouchButton : ExtraEventsButton
    {
    }
}
