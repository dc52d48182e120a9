/*
 * Graph action that tells a target object's VideoComponent to load a video file by name. If the
 * component is missing, it logs an error that includes the object's scene path.
 */
using UnityEngine;
using Daltalia.QuavaRel.Client;
using Daltalia.UI;

namespace Daltalia
{
  [FriendlyName("Load")]
  [NodePath("Actions/PAK/Video")]
  public class uScriptAct_PAK_VideoLoad : uScriptLogic
  {
    public bool Out { get { return true; } }

    public void Play(GameObject target, string videoFileName)
    {
      var comp = target.GetComponent<VideoComponent>();
      if (!comp)
      {
        Debug.LogError(string.Format("Object {0} must have component VideoComponent", target.GetPathInScene()));
        return;
      }
      comp.LoadMovie(videoFileName);
    }
  }
}
