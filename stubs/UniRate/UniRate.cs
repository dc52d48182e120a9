// Stand-in for the UniRate plugin, which asks the user to rate the app in its store: nothing is asked, an event is printed.
using System;
using UnityEngine;

public class UniRate : MonoBehaviour
{
    /// <summary>The scene's UniRate, or null when it has none.</summary>
    public static UniRate Instance
    {
        get { return FindObjectOfType<UniRate>(); }
    }

    public void LogEvent(bool canPromptForRating)
    {
        Console.WriteLine("UniRate event, canPromptForRating=" + canPromptForRating);
    }
}
