namespace Daltalia.DependencyInjection
{
    /// <summary>
    /// One instance for the container's whole life, scene loads included.
    /// </summary>
    public class LifetimeSingleton : LifetimeManager
    {
        public object Value { get; private set; }

        public void SetValue(BuildContext context, object obj)
        {
            Value = obj;
        }
    }
}
