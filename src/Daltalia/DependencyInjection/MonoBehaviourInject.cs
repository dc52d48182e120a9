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
            RootContext.GetContainer().Inject(this);
        }
    }
}
