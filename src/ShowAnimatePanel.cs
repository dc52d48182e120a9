/*
 * After waitTime seconds without mouse input, plays a panel animation forward, and rewinds it
 * quickly on the next mouse event. Update fires the idle timer by setting DoAction, which
 * subscribes to the InputSystem and starts the forward play. HandleEvent rewinds, unsubscribes and
 * re-arms the timer. Child Selectables stay non-interactable while a play runs.
 */
using UnityEngine;
using Daltalia.DependencyInjection;
using Daltalia.Input;
using static Daltalia.Input.Mouse;
using UnityEngine.UI;

public class ShowAnimatePanel : MonoBehaviourInject, InputEventTarget, EventTarget
{
    public Toggle presentationButton;
    public Toggle launcherButton;
    public GameObject[] objectsShowHide;
    private bool doAction = false;

    [Inject]
    private readonly InputSystem inputSystem;

    public Animation anim;
    private string animName;

	public float waitTime = 10f;
	/// <summary>
	/// The Time.time at which the idle action fires. -1 means no timer is armed.
	/// </summary>
	private float timer = -1f;

    private bool subscribed = false;
    bool animStarted = false;

    /// <summary>
    /// Subscribes or unsubscribes only when the value changes, so repeated sets never register the
    /// panel twice.
    /// </summary>
    bool Subscribed
    {
        get
        {
            return subscribed;
        }
        set
        {
            if (value && (subscribed == false))
                this.inputSystem.Subscribe(this);
            else if (value == false && subscribed == true)
                this.inputSystem.Unsubscribe(this);

            subscribed = value;
        }
    }

    /// <summary>
    /// Setting true also plays the animation forward, even when it was already true.
    /// </summary>
    private bool DoAction
    {
        get
        {
            return doAction;
        }
        set
        {
            doAction = value;
            Subscribed = value;

            if (doAction == true)
                OnForward();
        }
    }

    void OnEnable()
    {
        DoAction = false;
        if (launcherButton != null)
            SetWaitTimer();
        anim.Play(animName);
        anim[animName].speed = -1f;
        anim[animName].time = 0f;
    }

    void OnDisable()
    {
        // Shows the hidden objects again if the panel is disabled while the forward state is
        // active.
        if (doAction)
            ShowPresentationButtons = true;
        DoAction = false;
        SetEndWaitTimer();
        anim.Play(animName);
        anim[animName].speed = -1f;
        anim[animName].time = 0f;
    }
    void SetWaitTimer()
    {
        timer = Time.time + waitTime;
    }

    void SetEndWaitTimer()
    {
        timer = -1f;
    }

    protected new void Awake()
    {
        base.Awake();

        animName = anim.clip.name;

        // With a launcherButton, the timer starts at once. Otherwise it starts when
        // presentationButton turns on, and turning it off runs the same reset as disabling.
        if (launcherButton != null)
        {
            SetWaitTimer();
        }
        else
        {
            presentationButton.onValueChanged.AddListener(OnPresentationChange);
        }
    }

    void OnPresentationChange(bool val)
    {
        if (val == true)
            SetWaitTimer();
        else
            OnDisable();
    }



    void Update()
    {
		// Fires once: the timer is cleared right away, and HandleEvent arms it again.
		if (timer > 0f && timer < Time.time) 
		{
			DoAction = true;
			SetEndWaitTimer ();
		}

        // Makes the Selectables interactable again once the forward or rewind play stops.
        if(animStarted == true && anim.isPlaying == false)
        {
            animStarted = false;
            SetInteractable(true);
        }
    }

    public void HandleEvent(Daltalia.Input.Mouse.Event ev)
    {
        OnBack();
        DoAction = false;
        SetWaitTimer();
    }

    void OnForward()
    {
        OnEnter();
    }

    void OnBack()
    {
        OnExit();
    }

    void OnEnter()
    {
        anim[animName].time = 0f;
        anim[animName].speed = 1f;

        anim.Play();
        animStarted = true;
        SetInteractable(false);
        ShowPresentationButtons = false;
    }

    void OnExit()
    {
        // Rewinds from the current position if the clip is playing, otherwise from its end.
        // Example: a 2 s clip at normalizedTime 0.25 starts at 0.5 s and, at speed -10, reaches
        // its start in about 0.05 s.
        float time = anim[animName].length;

        if (anim.isPlaying == true)
        {
            time = anim[animName].normalizedTime * anim[animName].length;
        }

        anim[animName].time = time;
        anim[animName].speed = -10f;

        anim.Play();
        animStarted = true;
        SetInteractable(false);
        ShowPresentationButtons = true;
    }

    void SetInteractable(bool interactable)
    {
        // Passing true includes inactive children as well.
        Selectable[] selectables = GetComponentsInChildren<Selectable>(true);

        foreach (Selectable selectable in selectables)
        {
            selectable.interactable = interactable;
        }
    }

    public bool ShowPresentationButtons 
    {
        set 
        {
            foreach (GameObject obj in objectsShowHide)
            {
                obj.SetActive(value);
            }
        }
    }
}
