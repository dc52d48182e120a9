// Stand-in for uScript's standard nodes over GameObjects and lists of them.
using System;
using UnityEngine;

/// <summary>
/// Walks a list one element a call: Iteration with the next element, then Done (and back to the start)
/// once the list is used up. Reset starts again at the first element.
/// </summary>
public class uScriptAct_ForEachListGameObject : uScriptLogic
{
    int index;

    public bool Done { get; private set; }

    public bool Iteration { get; private set; }

    public void In(GameObject[] GameObjectList, out GameObject go, out int currentIndex)
    {
        Done = index >= GameObjectList.Length;
        Iteration = !Done;
        go = Iteration ? GameObjectList[index] : null;
        currentIndex = index;
        index = Iteration ? index + 1 : 0;
    }

    public void Reset(GameObject[] GameObjectList, out GameObject go, out int currentIndex)
    {
        index = 0;
        In(GameObjectList, out go, out currentIndex);
    }
}

public class uScriptAct_GetListSizeGameObject : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    public void In(GameObject[] List, out int ListSize)
    {
        ListSize = List.Length;
    }
}

public class uScriptAct_SetGameObjectScale : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    public void In(GameObject[] Target, Vector3 Scale)
    {
        foreach (var target in Target)
        {
            target.transform.localScale = Scale;
        }
    }
}

/// <summary>
/// Activates, deactivates or flips each target, and its children too unless IgnoreChildren.
/// </summary>
public class uScriptAct_Toggle : uScriptLogic
{
    public event EventHandler OnOut;
    public event EventHandler OffOut;
    public event EventHandler ToggleOut;

    public void TurnOn(GameObject[] Target, bool IgnoreChildren)
    {
        Set(Target, IgnoreChildren, go => true);
        Raise(OnOut);
    }

    public void TurnOff(GameObject[] Target, bool IgnoreChildren)
    {
        Set(Target, IgnoreChildren, go => false);
        Raise(OffOut);
    }

    public void Toggle(GameObject[] Target, bool IgnoreChildren)
    {
        Set(Target, IgnoreChildren, go => !go.activeSelf);
        Raise(ToggleOut);
    }

    static void Set(GameObject[] targets, bool ignoreChildren, Func<GameObject, bool> value)
    {
        foreach (var target in targets)
        {
            var active = value(target);
            target.SetActive(active);
            if (!ignoreChildren)
            {
                foreach (var child in target.GetComponentsInChildren<Transform>(true))
                {
                    child.gameObject.SetActive(active);
                }
            }
        }
    }

    void Raise(EventHandler handler)
    {
        if (handler != null)
        {
            handler(this, EventArgs.Empty);
        }
    }
}

public class uScriptAct_GetScreenSize : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    public void In(out int ScreenWidth, out int ScreenHeight, out float fScreenWidth, out float fScreenHeight, out Rect ScreenRect, out Vector2 ScreenCenter)
    {
        ScreenWidth = Screen.width;
        ScreenHeight = Screen.height;
        fScreenWidth = ScreenWidth;
        fScreenHeight = ScreenHeight;
        ScreenRect = new Rect(0f, 0f, fScreenWidth, fScreenHeight);
        ScreenCenter = new Vector2(fScreenWidth / 2f, fScreenHeight / 2f);
    }
}

/// <summary>
/// Asks the engine to load the scene at the end of the frame, and raises Loaded from the graph's
/// next Update. Every caller loads the one scene in place of the others, waiting for it.
/// </summary>
public class uScriptAct_LoadLevel : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    public event uScriptEventHandler Loaded;

    int requestFrame = -1;

    public void In(string name, bool destroyOtherObjects, bool blockUntilLoaded)
    {
        Application.LoadLevel(name);
        requestFrame = Time.frameCount;
    }

    public void Update()
    {
        if (requestFrame >= 0 && Time.frameCount > requestFrame)
        {
            requestFrame = -1;
            if (Loaded != null)
            {
                Loaded(this, EventArgs.Empty);
            }
        }
    }
}

public class uScriptAct_GetGameObjectMaterial : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    /// <summary>
    /// The material at MaterialIndex on the object's Renderer, with its main colour and its name.
    /// </summary>
    public void In(GameObject Target, int MaterialIndex, out Material targetMaterial, out Color materialColor, out string materialName)
    {
        targetMaterial = Target.GetComponent<Renderer>().materials[MaterialIndex];
        materialColor = targetMaterial.color;
        materialName = targetMaterial.name;
    }
}
