using UnityEngine;

namespace Daltalia.DependencyInjection
{
    /// <summary>
    /// A log of nested nodes, written to the console as an indented tree; a container without a log
    /// (null) logs nothing.
    /// </summary>
    public class AdvancedLog
    {
        private int depth;

        public void BeginNode(string name)
        {
            Debug.Log(new string(' ', depth * 2) + name);
            depth++;
        }

        public void EndNode()
        {
            depth--;
        }

        public static implicit operator bool(AdvancedLog log)
        {
            return log != null;
        }
    }
}
