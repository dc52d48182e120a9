/*
 * Graph action that calls Stop on the target's VideoComponent. If the object has no such
 * component, it logs an error naming the object's scene path and returns.
 */
using UnityEngine;
using Daltalia.QuavaRel.Client;
using Daltalia.UI;

namespace Daltalia
{
  [FriendlyName("Stop")]
  [NodePath("Actions/PAK/Video")]
  public class uScriptAct_PAK_VideoStop : uScriptLogic
  {
    public bool Out { get { return true; } }

    public void Play(GameObject target)
    {
      var comp = target.GetComponent<VideoComponent>();
      if (!comp)
      {
        Debug.LogError(string.Format("Object {0} must have component VideoComponent", target.GetPathInScene()));
        return;
      }
      comp.Stop();
    }

  }
}
