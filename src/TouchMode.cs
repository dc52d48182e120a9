/*
 * Tells whether the app runs in touch mode. It is true whenever ClientImplementation.IsActivated;
 * otherwise it depends on a "-touchmode" command-line argument, which is scanned once and cached.
 */
using UnityEngine;
using Daltalia.QuavaRel.Client;

public static class TouchMode
{
    static private bool isAllreadyChecked;
    static private bool isTouchMode = false;
    static public bool IsTouch
    {
        get
        {
            if (ClientImplementation.IsActivated) return true;
            if (isAllreadyChecked) return isTouchMode;
            isTouchMode = false;
            var commandLineArgs = System.Environment.GetCommandLineArgs();
            for (int i = 0; i < commandLineArgs.Length; i++)
            {
                if (commandLineArgs[i] == "-touchmode")
                {
                    isTouchMode = true;
                }
            }
            isAllreadyChecked = true;
            return isTouchMode;
        }
        // Overrides the cached value and marks it as checked, but the getter still returns true
        // while ClientImplementation.IsActivated.
        set
        {
            isAllreadyChecked = true;
            isTouchMode = value;
        }
    }
}
