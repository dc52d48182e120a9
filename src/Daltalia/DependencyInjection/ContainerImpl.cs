/*
 * A resolve opens a root Context, asks it for the type and then releases it. The Context checks
 * its overrides up the parent chain and otherwise calls Build. Build answers arrays and Func types
 * first, then a lifetime's held value, and otherwise opens a child Context with the registration's
 * overrides, builds by factory or constructor, and injects. Each built or injected object is then
 * handed to the links container with its key. CollectDependences walks the same registrations
 * without building anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Daltalia.DependencyInjection
{
    /// <summary>
    /// The container. A registration maps a type under a name to the type that is built for it (by its
    /// longest constructor, public or not, with the parameters resolved), then injected: OverrideInject
    /// methods, Inject fields, InjectMethod methods, then AfterInject methods, base classes first.
    /// Without a lifetime manager every resolve builds a new instance. An unregistered type, or a type
    /// only declared, resolves to null unless an override gives it. Func&lt;T&gt;, Func&lt;string, T&gt;
    /// and Func&lt;TParams, T&gt; resolve at each call; T[] holds every named registration of T.
    /// </summary>
    public class ContainerImpl : Container
    {
        /// <summary>
        /// Together with Hierarchy, which visits each level, DeclaredOnly reaches private members
        /// of base classes, which reflection on the derived type alone does not return, and lists
        /// no member twice.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>
        /// One entry per type and name. MappedType is null for a declared-only entry, and Overrides
        /// hold what OverrideTypeContext attached for everything built under this key.
        /// </summary>
        private class Registration : ContainerRegistration
        {
            public Type RegistredType { get; set; }
            public Type MappedType { get; set; }
            public string MappedName { get; set; }
            /// <summary>
            /// Null means a new object per resolve; once it holds a value, Build returns that
            /// value.
            /// </summary>
            public LifetimeManager Lifetime;
            /// <summary>
            /// When set, it is invoked instead of a constructor, with its parameters resolved like
            /// constructor ones, and no field injection follows.
            /// </summary>
            public Delegate Factory;
            public readonly List<ContextOverride> Overrides = new List<ContextOverride>();

            public IEnumerable<ContextOverride> ContextOverrides { get { return Overrides; } }
        }

        /// <summary>
        /// Overrides added while building one object apply to all it resolves; a resolve looks in
        /// this context's overrides, then its parents', then in the registrations.
        /// </summary>
        private class Context : BuildContext
        {
            internal readonly ContainerImpl container;
            private readonly List<ContextOverride> overrides = new List<ContextOverride>();

            /// <summary>
            /// Only the root contexts made by Resolve and Inject are released; child contexts are
            /// never released.
            /// </summary>
            public event Action OnRelease;
            public BuildContext Parent { get; private set; }
            public AdvancedLog Log { get { return container.Log; } }

            public Context(ContainerImpl container, BuildContext parent, IEnumerable<ContextOverride> overrides)
            {
                this.container = container;
                Parent = parent;
                if (overrides != null)
                    AddOverrides(overrides);
            }

            public void AddOverrides(IEnumerable<ContextOverride> overrides)
            {
                this.overrides.AddRange(overrides);
            }

            public object Resolve(Type type, string name)
            {
                // The walk goes up while the parent is a Context. Each override is asked with
                // this, the innermost context, so whatever it resolves starts from where the
                // request began.
                for (var context = this; context != null; context = context.Parent as Context)
                {
                    foreach (var contextOverride in context.overrides)
                    {
                        var value = contextOverride.Resolve(this, type, name);
                        // A null from an override means no match, so later overrides and then the
                        // registrations get their turn; an override therefore cannot supply null.
                        if (value != null)
                            return value;
                    }
                }
                // Build gets the innermost context, so the new object's child context chains to it
                // and still sees every override above it.
                return container.Build(type, name, this);
            }

            public void Release()
            {
                if (OnRelease != null)
                    OnRelease();
            }
        }

        private readonly Dictionary<TypeDependency, Registration> registrations = new Dictionary<TypeDependency, Registration>(new TypeDependency.EqualityComparer());
        private readonly ExplicitLinksContainer links = new ExplicitLinksContainer();

        public AdvancedLog Log { get; set; }

        public IEnumerable<ContainerRegistration> Registrations
        {
            get { return registrations.Values.Cast<ContainerRegistration>(); }
        }

        public Container DeclareType(Type type, string name)
        {
            var key = new TypeDependency(type, name);
            if (!registrations.ContainsKey(key))
                registrations[key] = new Registration { RegistredType = type, MappedName = name };
            return this;
        }

        /// <summary>
        /// A replaced registration keeps the overrides already attached to its key, by a declare or
        /// an earlier register, so OverrideTypeContext may run before RegisterType.
        /// </summary>
        public Container RegisterType(Type from, Type to, string name, LifetimeManager lifetimeManager, Delegate factory)
        {
            var key = new TypeDependency(from, name);
            var registration = new Registration { RegistredType = from, MappedType = to, MappedName = name, Lifetime = lifetimeManager, Factory = factory };
            Registration old;
            if (registrations.TryGetValue(key, out old))
                registration.Overrides.AddRange(old.Overrides);
            registrations[key] = registration;
            if (lifetimeManager != null)
                links.RegisterLifetimeManager(lifetimeManager, key);
            return this;
        }

        public Container RegisterInstance(Type type, string name, object instance)
        {
            // The singleton is filled at once, so Build returns the instance at the lifetime check
            // and never constructs its type.
            var lifetime = new LifetimeSingleton();
            lifetime.SetValue(null, instance);
            return RegisterType(type, instance.GetType(), name, lifetime, null);
        }

        public Container OverrideTypeContext(Type context, string contextName, ContextOverride contextOverride)
        {
            // DeclareType makes sure an entry exists to hold the override, even for a type that is
            // never registered.
            contextOverride.CheckRegisterCondition(this);
            DeclareType(context, contextName);
            // These overrides become the child context's overrides in Build, so they reach the
            // object's constructor parameters, its fields and everything it resolves in turn.
            registrations[new TypeDependency(context, contextName)].Overrides.Add(contextOverride);
            return this;
        }

        public object Resolve(Type type, string name, IEnumerable<ContextOverride> overrides)
        {
            var context = new Context(this, null, overrides);
            var result = context.Resolve(type, name);
            context.Release();
            return result;
        }

        public object Inject(object obj, IEnumerable<ContextOverride> overrides)
        {
            var context = new Context(this, null, overrides);
            // The object gets a root context rather than a registration's child, so no
            // registration overrides apply, and links get its runtime type with no name.
            InjectInto(obj, context);
            links.CreateLinks(this, obj, new TypeDependency(obj.GetType(), null));
            context.Release();
            return obj;
        }

        public bool IsRegistered(Type type, string name)
        {
            return registrations.ContainsKey(new TypeDependency(type, name));
        }

        /// <summary>
        /// Walks the registrations from the type down, without building anything: the constructor
        /// parameters, Inject fields and InjectMethod parameters of what each dependency maps to.
        /// </summary>
        public IEnumerable<TypeDependency> CollectDependences(Type type, string name)
        {
            var found = new List<TypeDependency>();
            // The set holds types already walked, so a type reached twice, or through a cycle, is
            // walked once. Its dependencies are still added at each place they occur, so found may
            // list one dependency more than once.
            Collect(type, name, found, new HashSet<Type>());
            return found;
        }

        private void Collect(Type type, string name, List<TypeDependency> found, HashSet<Type> visited)
        {
            Registration registration;
            // A mapped type is followed; otherwise the type itself is walked, as for a concrete
            // class resolved directly. An interface without a mapping ends the walk.
            var built = registrations.TryGetValue(new TypeDependency(type, name), out registration) && registration.MappedType != null ? registration.MappedType : type;
            if (built.IsInterface || !visited.Add(built))
                return;
            foreach (var dependency in Dependencies(built))
            {
                found.Add(dependency);
                foreach (var inner in Unwrap(dependency))
                    Collect(inner.Type, inner.Name, found, visited);
            }
        }

        private IEnumerable<TypeDependency> Dependencies(Type type)
        {
            var constructor = LongestConstructor(type);
            var parameters = constructor == null ? Enumerable.Empty<ParameterInfo>() : constructor.GetParameters();
            parameters = parameters.Concat(Methods<InjectMethod>(type).SelectMany(method => method.GetParameters()));
            return parameters.Select(p => new TypeDependency(p.ParameterType, MappedName(p)))
                .Concat(Fields(type).Select(f => new TypeDependency(f.FieldType, f.GetCustomAttribute<Inject>().MappedName)));
        }

        private IEnumerable<TypeDependency> Unwrap(TypeDependency dependency)
        {
            var type = dependency.Type;
            if (type.IsArray)
                return Named(type.GetElementType());
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Func<>))
                return new[] { new TypeDependency(type.GetGenericArguments()[0], null) };
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Func<,>))
            {
                var result = type.GetGenericArguments()[1];
                // Func<string, T> can be called with any name, so every registration of T is
                // walked, named or not; any other one-argument Func is walked as the unnamed T.
                if (type.GetGenericArguments()[0] == typeof(string))
                    return registrations.Values.Where(r => r.RegistredType == result).Select(r => new TypeDependency(result, r.MappedName)).ToList();
                return new[] { new TypeDependency(result, null) };
            }
            return new[] { dependency };
        }

        private IEnumerable<TypeDependency> Named(Type type)
        {
            // Only named entries with a mapped type count, so arrays leave out the unnamed
            // registration and declared-only names. For example, a type registered unnamed and
            // under two names gives a two-element array.
            return registrations.Values.Where(r => r.RegistredType == type && r.MappedName != null && r.MappedType != null)
                .Select(r => new TypeDependency(type, r.MappedName)).ToList();
        }

        private object Build(Type type, string name, Context context)
        {
            // Arrays and the three Func shapes are answered before any registration is looked up.
            var special = BuildSpecial(type, context);
            if (special != null)
                return special;
            Registration registration;
            // No entry, or an entry with neither a mapped type nor a factory, gives null;
            // InjectInto then leaves that field at its current value.
            if (!registrations.TryGetValue(new TypeDependency(type, name), out registration) || (registration.MappedType == null && registration.Factory == null))
                return null;
            var lifetime = registration.Lifetime;
            // A filled lifetime ends the build here, which is how a singleton or a
            // RegisterInstance object resolves to the same object each time; links are not told
            // again.
            if (lifetime != null && lifetime.Value != null)
                return lifetime.Value;

            // The child chains to the caller's context, so this registration's overrides take
            // first place for the object and what it builds, and the caller's overrides still
            // apply behind them.
            var objectContext = new Context(this, context, registration.Overrides);
            if (Log)
            {
                Log.BeginNode(string.Format("Build {0}({1}) as {2}", type.Name, name, registration.MappedType == null ? "factory" : registration.MappedType.Name));
                foreach (var contextOverride in registration.Overrides)
                    contextOverride.Log(Log);
            }
            object obj;
            if (registration.Factory != null)
            {
                // DoNotWrapExceptions lets an exception thrown by the factory, constructor or
                // injected method reach the caller as itself, not wrapped in
                // TargetInvocationException.
                obj = registration.Factory.Method.Invoke(registration.Factory.Target, BindingFlags.DoNotWrapExceptions, null, Arguments(registration.Factory.Method.GetParameters(), objectContext), null);
                if (lifetime != null)
                    lifetime.SetValue(objectContext, obj);
            }
            else
            {
                var constructor = LongestConstructor(registration.MappedType);
                // Each constructor parameter resolves through the child context, so a parameter
                // with no registration or override is passed null.
                obj = constructor.Invoke(BindingFlags.DoNotWrapExceptions, null, Arguments(constructor.GetParameters(), objectContext), null);
                // The lifetime holds the object before its fields are injected, so that what they build
                // can be given this same instance.
                if (lifetime != null)
                    lifetime.SetValue(objectContext, obj);
                InjectInto(obj, objectContext);
            }
            // Links get the requested type and name, not the mapped type.
            links.CreateLinks(this, obj, new TypeDependency(type, name));
            if (Log)
                Log.EndNode();
            return obj;
        }

        private object BuildSpecial(Type type, Context context)
        {
            if (type.IsArray)
            {
                var elementType = type.GetElementType();
                // Elements resolve through the context, so overrides in force can replace single
                // elements.
                var elements = Named(elementType).Select(dependency => context.Resolve(elementType, dependency.Name)).ToArray();
                var array = Array.CreateInstance(elementType, elements.Length);
                elements.CopyTo(array, 0);
                return array;
            }
            if (!type.IsGenericType)
                return null;
            var definition = type.GetGenericTypeDefinition();
            var arguments = type.GetGenericArguments();
            string factory = null;
            if (definition == typeof(Func<>))
                factory = "Factory";
            else if (definition == typeof(Func<,>) && arguments[0] == typeof(string))
                factory = "NamedFactory";
            else if (definition == typeof(Func<,>) && typeof(FactoryParams).IsAssignableFrom(arguments[0]))
                factory = "ParamsFactory";
            if (factory == null)
                return null;
            // The factory methods are private, static and generic in the Func's own type
            // arguments, so MakeGenericMethod takes them as they are; NamedFactory's first
            // argument is string and is not otherwise used.
            return typeof(ContainerImpl).GetMethod(factory, BindingFlags.Static | BindingFlags.NonPublic).MakeGenericMethod(arguments).Invoke(null, new object[] { context });
        }

        private static Func<T> Factory<T>(Context context)
        {
            // The delegate keeps the context it was made in, so each call resolves anew with the
            // overrides that were in force, even after that build has ended.
            return () => (T)context.Resolve(typeof(T), null);
        }

        private static Func<string, T> NamedFactory<TName, T>(Context context)
        {
            return name => (T)context.Resolve(typeof(T), name);
        }

        private static Func<TParams, T> ParamsFactory<TParams, T>(Context context) where TParams : FactoryParams
        {
            // Each call opens a new context below the kept one with the parameters' overrides, and
            // builds the type the parameters name, cast to T.
            return parameters => (T)new Context(context.container, context, parameters.GetOverrides()).Resolve(parameters.CreateObjectType(), null);
        }

        private void InjectInto(object obj, Context context)
        {
            var type = obj.GetType();
            // OverrideInject methods get the context before any field is resolved, so whatever
            // they put in it is seen by the injection that follows.
            foreach (var method in Methods<OverrideInject>(type))
                method.Invoke(obj, BindingFlags.DoNotWrapExceptions, null, new object[] { context }, null);
            foreach (var field in Fields(type))
            {
                var value = context.Resolve(field.FieldType, field.GetCustomAttribute<Inject>().MappedName);
                // A field whose dependency resolves to null keeps its current value, such as one
                // set by the constructor.
                if (value != null)
                    field.SetValue(obj, value);
            }
            foreach (var method in Methods<InjectMethod>(type))
                method.Invoke(obj, BindingFlags.DoNotWrapExceptions, null, Arguments(method.GetParameters(), context), null);
            foreach (var method in Methods<AfterInject>(type))
                method.Invoke(obj, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        private static object[] Arguments(ParameterInfo[] parameters, Context context)
        {
            return parameters.Select(p => context.Resolve(p.ParameterType, MappedName(p))).ToArray();
        }

        private static string MappedName(ParameterInfo parameter)
        {
            var inject = parameter.GetCustomAttribute<Inject>();
            return inject == null ? null : inject.MappedName;
        }

        private static ConstructorInfo LongestConstructor(Type type)
        {
            // Null when the type has no instance constructor. Constructors of equal length keep
            // reflection's order, which this code does not fix.
            return type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .OrderByDescending(c => c.GetParameters().Length).FirstOrDefault();
        }

        /// <summary>
        /// The type and its base classes, the base first.
        /// </summary>
        private static IEnumerable<Type> Hierarchy(Type type)
        {
            var types = new List<Type>();
            // Stops before object, and Insert at 0 puts the base first: for C deriving from B
            // deriving from A, the order is A, B, C.
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                types.Insert(0, t);
            return types;
        }

        private static IEnumerable<FieldInfo> Fields(Type type)
        {
            return Hierarchy(type).SelectMany(t => t.GetFields(Members)).Where(f => f.IsDefined(typeof(Inject), false));
        }

        /// <summary>
        /// A virtual method overridden down the hierarchy is given once.
        /// </summary>
        private static IEnumerable<MethodInfo> Methods<TAttribute>(Type type) where TAttribute : Attribute
        {
            // IsDefined with inherit true lets an override keep an attribute set on the base
            // declaration. Grouping by base definition pairs an override with the method it
            // overrides. The first in the group is the base-most one, and Invoke dispatches it
            // virtually, so the most derived body runs, in base-first order.
            return Hierarchy(type).SelectMany(t => t.GetMethods(Members))
                .Where(m => m.IsDefined(typeof(TAttribute), true))
                .GroupBy(m => m.GetBaseDefinition().MethodHandle)
                .Select(g => g.First());
        }
    }
}
