// Stand-in for the uScript graph of the PAK client's excursion screens, which the sources lack: the excursion video's event nodes joined to the PAK video nodes.
using Daltalia;
using UnityEngine;

/// <summary>
/// Runs on an excursion screen (through uScript_GraphHost). At its first enable it adds the video's event
/// nodes to the screen, as a generated graph adds its event components, and joins them to the PAK video
/// nodes on the screen's VideoComponent: load to load, play and resume to play, pause to pause, stop to
/// stop. The event nodes take the client's video events while the screen is active.
/// </summary>
public class ExcursionVideoGraph : uScriptLogic
{
    private GameObject parentGameObject;
    private readonly uScriptAct_PAK_VideoLoad logic_uScriptAct_PAK_VideoLoad = new uScriptAct_PAK_VideoLoad();
    private readonly uScriptAct_PAK_VideoPlay logic_uScriptAct_PAK_VideoPlay = new uScriptAct_PAK_VideoPlay();
    private readonly uScriptAct_PAK_VideoStop logic_uScriptAct_PAK_VideoStop = new uScriptAct_PAK_VideoStop();

    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_PAK_VideoLoad.SetParent(g);
        logic_uScriptAct_PAK_VideoPlay.SetParent(g);
        logic_uScriptAct_PAK_VideoStop.SetParent(g);
    }

    public void OnEnable()
    {
        if (parentGameObject.GetComponent<uScriptAct_ExcursionVideoLoadEvent>() != null)
        {
            return;
        }
        parentGameObject.AddComponent<uScriptAct_ExcursionVideoLoadEvent>().OnPlayVideo += (sender, e) => logic_uScriptAct_PAK_VideoLoad.Play(parentGameObject, e.VideoFileName);
        parentGameObject.AddComponent<uScriptAct_ExcursionVideoPlayEvent>().OnPlayVideo += (sender, e) => logic_uScriptAct_PAK_VideoPlay.Play(parentGameObject);
        var pauseResume = parentGameObject.AddComponent<uScriptAct_ExcursionVideoPauseResumeEvent>();
        pauseResume.OnPause += (sender, e) => logic_uScriptAct_PAK_VideoPlay.Pause(parentGameObject);
        pauseResume.OnResume += (sender, e) => logic_uScriptAct_PAK_VideoPlay.Play(parentGameObject);
        parentGameObject.AddComponent<uScriptAct_ExcursionVideoStopEvent>().OnStopVideo += (sender, e) => logic_uScriptAct_PAK_VideoStop.Play(parentGameObject);
    }
}
