/*
 * Forces the browser integration to reload its address each time this object is enabled, if a
 * browser is available.
 */
using Daltalia.QuavaRel.Client;
using UnityEngine;

public class IndividualUsageStateChangged : BrowserIntegrationBehaviorBase
{
    private void OnEnable()
    {
        BrowserIntegration browser = this.Browser;
        if (browser != null)
        {
            browser.ForceRefreshUri();
        }
    }
}
