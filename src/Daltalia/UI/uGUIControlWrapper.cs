namespace Daltalia.UI
{
    /// <summary>
    /// The base of the wrappers of uGUI controls. A wrapper is registered under the full name of
    /// its control's type and gets the control injected under the name "for_wrapper".
    /// </summary>
    public abstract class uGUIControlWrapper
    {
    }
}
