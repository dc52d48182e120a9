namespace Daltalia.DependencyInjection
{
    /// <summary>
    /// A uScript event component injected through the root container in Awake, as MonoBehaviourInject
    /// is, so its injected fields are set before OnEnable runs.
    /// </summary>
    public class uScriptEventInject : uScriptEvent
    {
        protected virtual void Awake()
        {
            RootContext.GetContainer().Inject(this);
        }
    }
}
