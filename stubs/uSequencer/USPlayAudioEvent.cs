// Stand-in for uSequencer: USPlayAudioEvent, the event that plays an audio clip through its object's AudioSource.
using UnityEngine;

public class USPlayAudioEvent : USEventBase
{
    AudioClip audioClip;

    public void SetAudioClip(AudioClip clip)
    {
        audioClip = clip;
    }

    public override void FireEvent()
    {
        var source = GetComponent<AudioSource>() ?? gameObject.AddComponent<AudioSource>();
        source.clip = audioClip;
        source.Play();
    }

    public override void ProcessEvent(float runningTime)
    {
    }

    public override void StopEvent()
    {
        GetComponent<AudioSource>().Stop();
    }

    public override void PauseEvent()
    {
        GetComponent<AudioSource>().Pause();
    }

    public override void ResumeEvent()
    {
        GetComponent<AudioSource>().Play();
    }
}
