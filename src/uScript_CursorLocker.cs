using Daltalia;
using Daltalia.DependencyInjection;

[FriendlyName("Cursor Locker", "")]
[NodePath("Actions/Input System")]
public class uScript_CursorLocker : uScriptLogicInject
{
    [Inject]
    private readonly CursorLocker cursorLocker;

    private bool locked;

    /// <summary>
    /// Holds one lock of the cursor until its Unlock; a second Lock adds none.
    /// </summary>
    public void Lock()
    {
        if (locked)
            return;
        locked = true;
        cursorLocker.Lock();
    }

    /// <summary>
    /// Gives back only the lock this node holds.
    /// </summary>
    public void Unlock()
    {
        if (!locked)
            return;
        locked = false;
        cursorLocker.Unlock();
    }
}
