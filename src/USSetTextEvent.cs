/*
 * Writes a string into a uGUI Text when the sequencer event first processes, localizing it when it
 * starts with "##". The Text is either assigned directly or found by object name. While active,
 * the event listens for language changes and rewrites the text. Ending, stopping or undoing drops
 * that subscription and blanks the text, and destruction drops the subscription.
 */
using UnityEngine;
using UnityEngine.UI;
using Daltalia.DependencyInjection;
using Daltalia.Localization;

[USequencerEvent("uGUI/Set Text")]
[USequencerFriendlyName("Set Text")]
public class USSetTextEvent : USEventBase
{
    public Text textComponent;
    private bool fireEvent;
    public string textComponentName = string.Empty;
    public string text = string.Empty;
    private Localization localization = null;

    /// <summary>
    /// Holds the result of the name lookup; it stays null after a failed search, so each access
    /// retries GameObject.Find.
    /// </summary>
    private Text textComponentGO = null;
    
    void Awake()
    {
    }

    Text TextComponentGO
    {
        get
        {
            if (textComponentGO == null)
            {
                var GO = GameObject.Find(textComponentName);
                if (GO)
                {
                    textComponentGO = GO.GetComponent(typeof(Text)) as Text;
                }                
            }

            return textComponentGO;
        }
    }

    void SetTextComponent()
    {
        // The name is only a fallback; a directly assigned textComponent takes precedence.
        if (textComponent == null && textComponentName != string.Empty)
        {
            textComponent = TextComponentGO;
        }
    }

    public override void FireEvent()
    {
        fireEvent = true;
        SetTextComponent();
        if (textComponent != null)
        {
            // Resolved once from the dependency container and subscribed, so a language change
            // rewrites the text while the event is active; Unsubscribe resets this for the next
            // firing.
            if (localization == null)
            {
                localization = RootContext.GetContainer().Resolve<Localization>();
                localization.LanguageChanged += SetText;
            }

            SetText();
        }
        else
        {
            Debug.Log("Text component is null!");
        }
    }

    void Unsubscribe()
    {
        // Lets Unsubscribe run from several end paths and OnDestroy without removing the handler
        // twice.
        if (localization == null)
        {
            return;
        }

        localization.LanguageChanged -= SetText;
        localization = null;
    }

    void SetText()
    {
        // Strings starting with "##" go through SubLocalize; all others are written verbatim.
        textComponent.text = text.StartsWith("##")
                                 ? localization.SubLocalize(text)
                                 : text;
    }


    public override void ProcessEvent(float deltaTime)
    {
        if (!fireEvent)
        {
            FireEvent();
        }
    }

    public override void StopEvent()
    {
        fireEvent = false;
        EndEvent();
    }

    public override void EndEvent()
    {
        fireEvent = false;
        Unsubscribe();

        if (textComponent != null)
        {
            if (textComponent != null)
            {
                textComponent.text = string.Empty;
            }
            else
            {
                Debug.Log("Text component is null!");
            }

        }
        else
        {
            Debug.Log("Game object is null!");
        }

       
    }

    public override void UndoEvent()
    {
        fireEvent = false;
        EndEvent();
    }

    /// <summary>
    /// Releases the LanguageChanged handler so the localization service no longer calls into this
    /// destroyed component.
    /// </summary>
    void OnDestroy()
    {
        Unsubscribe();
    }
}
