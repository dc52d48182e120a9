/*
 * Graph action with Play and Pause inputs. Each input finds the VideoComponent on the target
 * object and calls the matching method on it.
 */
using UnityEngine;
using Daltalia.QuavaRel.Client;
using Daltalia.UI;

namespace Daltalia
{
  [NodePath("Actions/PAK/Video")]
  [FriendlyName("Play")]
  public class uScriptAct_PAK_VideoPlay : uScriptLogic
  {
    public bool Out { get { return true; } }

    public void Play(GameObject target)
    {
      var comp = target.GetComponent<VideoComponent>();
      // A missing component is logged with the object's scene path, and the call returns without
      // acting.
      if (!comp)
      {
        Debug.LogError(string.Format("Object {0} must have component VideoComponent", target.GetPathInScene()));
        return;
      }
      comp.Play();
    }
    public void Pause(GameObject target)
    {
      var comp = target.GetComponent<VideoComponent>();
      if (!comp)
      {
        Debug.LogError(string.Format("Object {0} must have component VideoComponent", target.GetPathInScene()));
        return;
      }
      comp.Pause();
    }

  }
}
