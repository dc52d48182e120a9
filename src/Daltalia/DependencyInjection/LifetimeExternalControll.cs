using System;

namespace Daltalia.DependencyInjection
{
    /// <summary>
    /// Keeps one instance until the static Reset, which drops the instances of every such manager
    /// (callers reset before they load another scene).
    /// </summary>
    public class LifetimeExternalControll : LifetimeManager
    {
        private static event Action OnReset;

        public object Value { get; private set; }

        public LifetimeExternalControll()
        {
            OnReset += () => Value = null;
        }

        public void SetValue(BuildContext context, object obj)
        {
            Value = obj;
        }

        public static void Reset()
        {
            if (OnReset != null)
                OnReset();
        }
    }
}
