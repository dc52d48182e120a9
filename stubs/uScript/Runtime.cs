// Stand-in for uScript's runtime: the node and event bases, the master object, and the components that turn the engine's messages into graph events.
using System;
using UnityEngine;

/// <summary>
/// The base of every node and graph: a plain object that its graph hands the GameObject it runs on.
/// </summary>
public class uScriptLogic
{
    public virtual void SetParent(GameObject g)
    {
    }
}

/// <summary>
/// The base of the components that raise events for graphs.
/// </summary>
public class uScriptEvent : MonoBehaviour
{
}

/// <summary>
/// Sits on the scene's "_uScript" object; graphs find that object through LatestMaster.
/// </summary>
public class uScript_MasterComponent : MonoBehaviour
{
    public static GameObject LatestMaster { get; private set; }

    void Awake()
    {
        LatestMaster = gameObject;
    }
}

/// <summary>
/// Raises uScriptStart on its first Update and uScriptLateStart on its first LateUpdate.
/// </summary>
public class uScript_Global : uScriptEvent
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    public event uScriptEventHandler uScriptStart;
    public event uScriptEventHandler uScriptLateStart;

    bool startRaised;
    bool lateStartRaised;

    void Update()
    {
        if (!startRaised)
        {
            startRaised = true;
            if (uScriptStart != null)
            {
                uScriptStart(this, EventArgs.Empty);
            }
        }
    }

    void LateUpdate()
    {
        if (!lateStartRaised)
        {
            lateStartRaised = true;
            if (uScriptLateStart != null)
            {
                uScriptLateStart(this, EventArgs.Empty);
            }
        }
    }
}

/// <summary>
/// Raises an event on each Update, LateUpdate and FixedUpdate of its object.
/// </summary>
public class uScript_Update : uScriptEvent
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    public event uScriptEventHandler OnUpdate;
    public event uScriptEventHandler OnLateUpdate;
    public event uScriptEventHandler OnFixedUpdate;

    void Update()
    {
        if (OnUpdate != null)
        {
            OnUpdate(this, EventArgs.Empty);
        }
    }

    void LateUpdate()
    {
        if (OnLateUpdate != null)
        {
            OnLateUpdate(this, EventArgs.Empty);
        }
    }

    void FixedUpdate()
    {
        if (OnFixedUpdate != null)
        {
            OnFixedUpdate(this, EventArgs.Empty);
        }
    }
}

/// <summary>
/// The component that relays OnGUI to graphs.
/// </summary>
public class uScript_GUI : uScriptEvent
{
}

/// <summary>
/// A node that raises the graph's own enable, disable and destroy, which the graph forwards to it.
/// </summary>
public class uScript_GraphEvents : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    public event uScriptEventHandler uScriptEnable;
    public event uScriptEventHandler uScriptDisable;
    public event uScriptEventHandler uScriptDestroy;

    public void OnEnable()
    {
        if (uScriptEnable != null)
        {
            uScriptEnable(this, EventArgs.Empty);
        }
    }

    public void OnDisable()
    {
        if (uScriptDisable != null)
        {
            uScriptDisable(this, EventArgs.Empty);
        }
    }

    public void OnDestroy()
    {
        if (uScriptDestroy != null)
        {
            uScriptDestroy(this, EventArgs.Empty);
        }
    }
}

/// <summary>
/// Raises OnReceiveSignal when a signal is sent to its object.
/// </summary>
public class uScript_ReceiveSignal : uScriptEvent
{
    public class ReceiveSignalEventArgs : EventArgs
    {
        public ReceiveSignalEventArgs(string signal)
        {
            Signal = signal;
        }

        public string Signal { get; private set; }
    }

    public delegate void uScriptEventHandler(object sender, ReceiveSignalEventArgs args);

    public event uScriptEventHandler OnReceiveSignal;

    public void ReceiveSignal(string signal)
    {
        if (OnReceiveSignal != null)
        {
            OnReceiveSignal(this, new ReceiveSignalEventArgs(signal));
        }
    }
}

/// <summary>
/// Raises an event when an object enters, stays in or leaves its object's trigger collider; enters
/// are counted up to TimesToTrigger, where 0 means no limit.
/// </summary>
public class uScript_Triggers : uScriptEvent
{
    public class TriggerEventArgs : EventArgs
    {
        public TriggerEventArgs(GameObject gameObject)
        {
            GameObject = gameObject;
        }

        public GameObject GameObject { get; private set; }
    }

    public delegate void uScriptEventHandler(object sender, TriggerEventArgs args);

    public event uScriptEventHandler OnEnterTrigger;
    public event uScriptEventHandler OnExitTrigger;
    public event uScriptEventHandler WhileInsideTrigger;

    int timesToTrigger;
    int timesTriggered;

    public int TimesToTrigger
    {
        set { timesToTrigger = value; }
    }

    void OnTriggerEnter(Collider other)
    {
        if (timesToTrigger == 0 || timesTriggered < timesToTrigger)
        {
            timesTriggered++;
            Raise(OnEnterTrigger, other);
        }
    }

    void OnTriggerStay(Collider other)
    {
        Raise(WhileInsideTrigger, other);
    }

    void OnTriggerExit(Collider other)
    {
        Raise(OnExitTrigger, other);
    }

    void Raise(uScriptEventHandler handler, Collider other)
    {
        if (handler != null)
        {
            handler(this, new TriggerEventArgs(other.gameObject));
        }
    }
}
