using System;
using System.Collections.Generic;

namespace Daltalia.DependencyInjection
{
    /// <summary>
    /// A dependency: a type under a name (null for the default registration).
    /// </summary>
    public class TypeDependency
    {
        private readonly Type type;
        private readonly string name;

        public Type Type { get { return type; } }
        public string Name { get { return name; } }

        public TypeDependency(Type type, string name)
        {
            this.type = type;
            this.name = name;
        }

        /// <summary>
        /// Two dependencies are equal when both Type and Name match.
        /// </summary>
        public class EqualityComparer : IEqualityComparer<TypeDependency>
        {
            public bool Equals(TypeDependency x, TypeDependency y)
            {
                return x.Type == y.Type && x.Name == y.Name;
            }

            public int GetHashCode(TypeDependency obj)
            {
                return obj.Type.GetHashCode() ^ (obj.Name == null ? 0 : obj.Name.GetHashCode());
            }
        }
    }
}
