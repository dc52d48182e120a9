/*
 * Graph action that builds a URL by substituting the ID into a format string and opens it with
 * Application.OpenURL.
 */
namespace Daltalia
{
  using UnityEngine;
  using UnityEngine.SocialPlatforms;
  
  [NodePath("Actions/Youtube")]
  [FriendlyName("Open Youtube")]
  public class uScriptAct_OpenYoutube : uScriptLogic
  {
    public bool Out { get { return true; } }

    public void In(
      bool openInBrowser,
      string format,
      string ID)
    {
      if (!openInBrowser)
      {
        OpenInBrowser(format, ID);
      }
      else
      {
        OpenInBrowser(format, ID);
      }
    }

    private void OpenInBrowser(string format, string id)
    {
      // The ID replaces the {0} placeholder. A format with no placeholder is opened unchanged.
      var url = string.Format(format, id);
      Application.OpenURL(url);
    }
  }
}
