using System;
using System.Linq;

namespace Daltalia.DependencyInjection
{
    /// <summary>
    /// Parameters of a Func&lt;TParams, T&gt; factory: it builds T, and each public field of the
    /// parameters is given to what it builds as an override of the field's type.
    /// </summary>
    public abstract class FactoryParams<T> : FactoryParams
    {
        public Type CreateObjectType()
        {
            return typeof(T);
        }

        public ContextOverride[] GetOverrides()
        {
            return GetType().GetFields()
                .Select(field => (ContextOverride)new DependecyOverride(field.FieldType, null, field.GetValue(this)))
                .ToArray();
        }
    }
}
