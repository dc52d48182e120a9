namespace Daltalia.ActionsSystem
{
    /// <summary>
    /// A part that feeds actions (an input binding, say); the actions manager builds every extension
    /// registered under a name when it is built.
    /// </summary>
    public interface ActionsManagerExtension
    {
    }
}
