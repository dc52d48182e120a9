/*
 * Marks a field or parameter for injection, optionally under a mapped name; the parameterless form
 * leaves MappedName null.
 */
using System;

namespace Daltalia.DependencyInjection
{

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter)]
    public class Inject : Attribute
    {
        private readonly string mappedName;

        public string MappedName { get { return mappedName; } }
        public Inject() { }
        public Inject(string mappedName) { this.mappedName = mappedName; }
    }

}
