[FriendlyName("Updater", "")]
[NodePath("Actions/Events")]
public class uScriptAct_Updater : uScriptLogic
{
    private bool updating;

    /// <summary>
    /// True from Begin to End: the graph runs what follows it on each frame between them.
    /// </summary>
    public bool OnUpdate { get { return updating; } }

    public void Begin()
    {
        updating = true;
    }

    public void End()
    {
        updating = false;
    }

    /// <summary>
    /// Whether the graph is to drive the node again on the next frame.
    /// </summary>
    public bool Driven()
    {
        return updating;
    }
}
