/*
 * Keeps one persistent instance that shows the taskbar again and passes the quit notice on to the
 * browser integration when the application quits.
 */
using Daltalia.QuavaRel.Client;
using UnityEngine;

public class UnHideTaskBar : BrowserIntegrationBehaviorBase
{
    private static UnHideTaskBar instance = null;

    protected override void Awake()
    {
        base.Awake();

        // Unity's bool check is also true for a destroyed instance, so a later copy takes over
        // once the first one is gone. Otherwise the later copy destroys its own GameObject.
        if (!instance)
        {
            instance = this;
        }
        else
        {
            GameObject.DestroyObject(this.gameObject);
        }

        DontDestroyOnLoad(this.gameObject);
    }

    private void OnApplicationQuit()
    {
        Taskbar.Show();

        BrowserIntegration browser = this.Browser;
        if (browser != null)
        {
            browser.OnApplicationQuit();
        }
    }
}
