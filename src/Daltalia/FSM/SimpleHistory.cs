using System;

namespace Daltalia.FSM
{
    /// <summary>
    /// A state so marked is kept when it exits, and the same instance is entered again when its
    /// context is next entered, or when it is the target of a transit.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SimpleHistory : Attribute
    {
    }
}
