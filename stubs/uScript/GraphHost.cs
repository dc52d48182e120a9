// Stand-in for the component that uScript generates for each graph: one component that hosts a graph of any type.
using System;
using UnityEngine;

/// <summary>
/// Runs a graph on its GameObject: forwards Awake (then SetParent with the object), Start, OnEnable,
/// OnDisable, Update and OnDestroy to the graph's public methods of those names, where it has them.
/// The graph is built with the component, so a scene builder can set the graph's fields before the
/// object is activated.
/// </summary>
public class uScript_GraphHost<T> : MonoBehaviour where T : uScriptLogic, new()
{
    public T Graph { get; } = new T();

    void Awake()
    {
        Forward("Awake");
        Graph.SetParent(gameObject);
    }

    void Start()
    {
        Forward("Start");
    }

    void OnEnable()
    {
        Forward("OnEnable");
    }

    void OnDisable()
    {
        Forward("OnDisable");
    }

    void Update()
    {
        Forward("Update");
    }

    void OnDestroy()
    {
        Forward("OnDestroy");
    }

    void Forward(string message)
    {
        var method = typeof(T).GetMethod(message, Type.EmptyTypes);
        if (method != null)
        {
            ((Action)Delegate.CreateDelegate(typeof(Action), Graph, method))();
        }
    }
}
