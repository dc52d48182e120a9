/*
 * Sets a uGUI Image's sprite when the sequencer event fires, then drives only its alpha. It fades
 * in over fadeDuration, holds full alpha, and fades out over the last fadeDuration of the event.
 * The Image is found by name in LateUpdate. Stopping, ending or undoing sets alpha back to zero
 * and lets the event fire again.
 */
using UnityEngine;
using UnityEngine.UI;

[USequencerEvent("uGUI/Fade Image")]
[USequencerFriendlyName("Fade Image")]
[ExecuteInEditMode]
public class USFadeImageEvent : USEventBase 
{
    public Image imageComponent;
    public Sprite sprite;
    /// <summary>
    /// Set on the first ProcessEvent call so FireEvent runs once per playback; End clears it.
    /// </summary>
    private bool fireEvent;
    public float fadeDuration = 2.0f;
    public string imageComponentName = string.Empty;
    /// <summary>
    /// Name that was last resolved successfully; it lets LateUpdate skip the scene search until
    /// imageComponentName changes.
    /// </summary>
    private string imageComponentNameSet = string.Empty;

    [ExecuteInEditMode]
    void LateUpdate()
    {
        // A failed lookup resets the stored name to empty, so the search repeats every frame until
        // the object exists.
        if (imageComponentName != string.Empty && imageComponentName != imageComponentNameSet)
        {
            GameObject GO = GameObject.Find(imageComponentName);
            if (GO)
            {
                imageComponent = GameObject.Find(imageComponentName).GetComponent(typeof(Image)) as Image;
                imageComponentNameSet = imageComponentName;
            }
            else
            {
                imageComponent = null;
                imageComponentNameSet = string.Empty;
            }
        }
    }

    public override void FireEvent()
    {
        fireEvent = true;
        imageComponent.sprite = sprite;
        Color c = imageComponent.color;
        c.a = 0;
        imageComponent.color = c;
    }

    public override void ProcessEvent(float deltaTime)
    { 
        if (!fireEvent)
        {
            FireEvent();
        }

        // This branch is checked first, so when Duration is under twice fadeDuration the fade-in
        // wins over the fade-out. For example, fadeDuration 2 and deltaTime 1 give t 0.5 and alpha
        // 0.5.
        if (deltaTime <= fadeDuration)
        {
            float t = deltaTime / fadeDuration;
            FadeInOut(0, 1, t);
        }
        else if (deltaTime > (Duration - fadeDuration))
        {
            // Maps the last fadeDuration seconds onto 0..1: Duration 10, fadeDuration 2 and
            // deltaTime 9 give t = (9 - 10 + 2) / 2 = 0.5.
            float t = (deltaTime - Duration + fadeDuration) / fadeDuration;
            FadeInOut(1, 0, t);
        }
        else
        {
            //If for some reason the sprite wasn't made visible give it max alpha
            Color tempColor = imageComponent.color;
            tempColor.a = 1.0f;
            imageComponent.color = tempColor;
        }
    }

    public override void StopEvent()
    {
        End();
    }

    void End()
    {
        Color c = imageComponent.color;
        c.a = 0;
        imageComponent.color = c;
        fireEvent = false;
    }
    
    public override void EndEvent()
    {
        End();
    }

    public override void UndoEvent()
    {
        End();
    }

    /// <summary>
    /// Keeps the image's current RGB and interpolates only alpha; Color.Lerp clamps t to 0..1.
    /// </summary>
    void FadeInOut(float alphaSource, float alphaTarget, float t)
    {
        Color E = imageComponent.color;
        E.a = alphaTarget;

        Color S = this.imageComponent.color;
        S.a = alphaSource;

        //Calculate color value
        Color newColor = Color.Lerp(S, E, t);

        //Set image color value
        imageComponent.color = newColor;
    }

}
