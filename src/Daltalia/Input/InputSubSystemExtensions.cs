using System;

namespace Daltalia.Input
{
    public static class InputSubSystemExtensions
    {
        /// <summary>
        /// The SubSystemPriority of the subsystem's class, 0 without one.
        /// </summary>
        public static int GetPriority(this InputSubSystem subSystem)
        {
            var attribute = (SubSystemPriority)Attribute.GetCustomAttribute(subSystem.GetType(), typeof(SubSystemPriority));
            return attribute == null ? 0 : attribute.Priority;
        }
    }
}
