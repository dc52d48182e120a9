namespace Daltalia.DependencyInjection
{
    /// <summary>
    /// A uScript node injected through the root container as soon as its graph builds it, so its
    /// injected fields are set and its AfterInject methods have run before the graph calls it.
    /// </summary>
    public class uScriptLogicInject : uScriptLogic
    {
        public uScriptLogicInject()
        {
            RootContext.GetContainer().Inject(this);
        }
    }
}
