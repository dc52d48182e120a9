/*
 * Starts an asynchronous scene load and reports its progress to a caller that polls it. Load
 * resets LifetimeExternalControll, starts the load and stores the operation in loading.
 * UpdateProgress is driven repeatedly; it copies the progress out, raises Progress when the value
 * changed since the last poll, and raises Complete and clears loading once the load is done. While
 * loading is set, further Load calls are ignored.
 */
using System;
using UnityEngine;

using Daltalia.DependencyInjection;

[NodePath("Actions/StartScene")]
[FriendlyName("Load Scene", "")]
public class uScriptAct_LoadScene : uScriptLogicInject
{
    private AsyncOperation loading;

    private float lastProgress = 0;

    public event System.Action<object, EventArgs> Progress;

    public event System.Action<object, EventArgs> Complete;

    public void Load(int levelIndex, string levelName, out float progress)
    {
        progress = 0;

        // A load already in progress takes priority; this call is dropped but still reports a
        // progress of zero.
        if (loading != null)
        {
            return;
        }

        LifetimeExternalControll.Reset();


        // A non-empty name takes precedence over the index, so pass an empty name to load by
        // index.
        if (levelName != string.Empty)
        {
            loading = Application.LoadLevelAsync(levelName);
        }
        else
        {
            loading = Application.LoadLevelAsync(levelIndex);
        }

        lastProgress = 0;
    }

    [uScriptAttributes.Driven] // uScript specific:  required for polling updates detouring
    public bool UpdateProgress(out float progress)
    {
        if (loading == null)
        {
            progress = 0;
            return false;
        }
        

        progress = loading.progress;

        if (lastProgress != loading.progress)
        {
            lastProgress = loading.progress;
            // Progress and Complete are invoked only when they have a subscriber.
            if (Progress != null) Progress(this, new EventArgs());
        }

        // loading is cleared before Complete is raised, so a Complete handler can call Load again;
        // returning false ends the polling.
        if (loading.isDone)
        {
            loading = null;
            if (Complete != null) Complete(this, new EventArgs());
            return false;
        }

        return true;
    }
}
