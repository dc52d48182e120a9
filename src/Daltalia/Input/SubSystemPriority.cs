/*
 * Attribute that gives an input subsystem class an integer priority; one per class, not inherited.
 */
using System;

namespace Daltalia.Input
{
    [AttributeUsage(AttributeTargets.Class,AllowMultiple = false, Inherited = false)]
    public class SubSystemPriority : Attribute
    {
        public readonly int Priority;
        public SubSystemPriority(int priority)
        {
            Priority = priority;
        }
    }
}
