using UnityEngine;

namespace Daltalia.DependencyInjection
{
    /// <summary>
    /// A component injected through the root container in Awake, so its injected fields are set
    /// before OnEnable runs. Subclasses that have an Awake call base.Awake() first.
    /// </summary>
    public class MonoBehaviourInject : MonoBehaviour
    {
        protected virtual void Awake()
        {
            Inject();
        }

        /// <summary>
        /// Injects the fields now, for a caller that may run before Awake.
        /// </summary>
        protected void Inject()
        {
            RootContext.GetContainer().Inject(this);
        }
    }
}
