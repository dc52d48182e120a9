// Stand-in for uSequencer: USEventBase, an event on a sequence's timeline, and the attributes that name an event in the editor.
using System;
using UnityEngine;

public abstract class USEventBase : MonoBehaviour
{
    /// <summary>
    /// When the event fires, in seconds from the start of its sequence, and for how long it lasts.
    /// </summary>
    public float FireTime;
    public float Duration;

    internal bool fired;
    internal bool ended;

    public abstract void FireEvent();

    /// <summary>
    /// Called each frame while the event lasts, with the time since it fired.
    /// </summary>
    public abstract void ProcessEvent(float runningTime);

    public virtual void StopEvent()
    {
    }

    public virtual void EndEvent()
    {
    }

    public virtual void PauseEvent()
    {
    }

    public virtual void ResumeEvent()
    {
    }

    public virtual void UndoEvent()
    {
    }
}

[AttributeUsage(AttributeTargets.Class)]
public class USequencerEventAttribute : Attribute
{
    public USequencerEventAttribute(string eventPath)
    {
    }
}

[AttributeUsage(AttributeTargets.Class)]
public class USequencerFriendlyNameAttribute : Attribute
{
    public USequencerFriendlyNameAttribute(string friendlyName)
    {
    }
}
