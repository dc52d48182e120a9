/*
 * Tests the dependency container: lifetimes, the injection forms it supports and how overrides
 * pass from an object to the factories injected into it. Each test builds a fresh ContainerImpl
 * with the container itself registered, so resolving Container returns that instance. The nested
 * types declare their dependencies through attributes, and every test registers only what it needs
 * before it resolves and checks the result.
 */
using System;
using Daltalia.DependencyInjection;
using Xunit;

namespace Daltalia.Tests
{
    public class ContainerTests
    {
        public interface Service { }
        public class ServiceA : Service { }
        public class ServiceB : Service { }
        public class Settings { }

        public class Holder
        {
            /// <summary>
            /// Set from the private constructor, so the container has to call a non-public
            /// constructor to fill it.
            /// </summary>
            public readonly Service ByConstructor;
            /// <summary>
            /// Receives the registration named "b" rather than the unnamed one.
            /// </summary>
            [Inject("b")] private readonly Service named;
            /// <summary>
            /// A factory that resolves Service by the name given to it.
            /// </summary>
            [Inject] private readonly Func<string, Service> byName;
            /// <summary>
            /// A factory that resolves on each call; the test expects a new instance every time.
            /// </summary>
            [Inject] private readonly Func<Service> fresh;
            /// <summary>
            /// The test expects two entries from the three Service registrations, one ServiceA and
            /// one ServiceB.
            /// </summary>
            [Inject] private readonly Service[] all;
            public Settings ByMethod;
            public int AfterInjectCalls;

            private Holder(Service service) { ByConstructor = service; }
            public Service Named { get { return named; } }
            public Func<string, Service> ByName { get { return byName; } }
            public Func<Service> Fresh { get { return fresh; } }
            public Service[] All { get { return all; } }

            /// <summary>
            /// Called with the resolved Settings during injection.
            /// </summary>
            [InjectMethod] private void Init(Settings settings) { ByMethod = settings; }
            /// <summary>
            /// The test expects exactly one call once injection has finished.
            /// </summary>
            [AfterInject] private void Done() { AfterInjectCalls++; }
        }

        public class User
        {
            [Inject] public Settings Settings;
        }

        public class Owner : OwnerBase
        {
            [Inject] private readonly Func<User> users;
            public Func<User> Users { get { return users; } }

            /// <summary>
            /// Adds this object's own Settings to the injection context. That instance then fills
            /// the Settings field declared in the base class and the Users built by the factory.
            /// </summary>
            [OverrideInject]
            private void Own(InjectContext context) { context.Add(OwnSettings); }
        }

        public class OwnerBase
        {
            public readonly Settings OwnSettings = new Settings();
            [Inject] private readonly Settings declared;
            public Settings Declared { get { return declared; } }
        }

        /// <summary>
        /// The factory taking these params builds a User, with the Settings field supplying User's
        /// injected Settings.
        /// </summary>
        public class UserParams : FactoryParams<User>
        {
            public Settings Settings;
        }

        static ContainerImpl Create()
        {
            var container = new ContainerImpl();
            // Registered with a null name, so an unnamed Resolve<Container> finds the container
            // itself.
            container.RegisterInstance(typeof(Container), null, container);
            return container;
        }

        [Fact]
        public void LifetimesGiveNewSingleOrResettableInstances()
        {
            var container = Create();
            container.RegisterType<Service, ServiceA>();
            container.RegisterType<Settings>(new LifetimeSingleton());
            // Gives the same instance until the static Reset, after which the next resolve builds
            // a new one.
            container.RegisterType<ServiceB>(new LifetimeExternalControll());

            Assert.NotSame(container.Resolve<Service>(), container.Resolve<Service>());
            Assert.Same(container.Resolve<Settings>(), container.Resolve<Settings>());
            var before = container.Resolve<ServiceB>();
            Assert.Same(before, container.Resolve<ServiceB>());
            LifetimeExternalControll.Reset();
            Assert.NotSame(before, container.Resolve<ServiceB>());
            Assert.Same(container, container.Resolve<Container>());
        }

        [Fact]
        public void ConstructorFieldsNamesMethodsFactoriesAndArraysAreInjected()
        {
            var container = Create();
            container.RegisterType<Service, ServiceA>();
            container.RegisterType<Service, ServiceB>("b");
            container.RegisterType<Service, ServiceA>("a");
            container.RegisterType<Settings>();
            container.RegisterType<Holder>();

            var holder = container.Resolve<Holder>();

            Assert.IsType<ServiceA>(holder.ByConstructor);
            Assert.IsType<ServiceB>(holder.Named);
            Assert.IsType<ServiceB>(holder.ByName("b"));
            Assert.NotNull(holder.ByMethod);
            Assert.Equal(1, holder.AfterInjectCalls);
            Assert.NotSame(holder.Fresh(), holder.Fresh());
            Assert.Equal(2, holder.All.Length);
            Assert.Contains(holder.All, s => s is ServiceA);
            Assert.Contains(holder.All, s => s is ServiceB);
        }

        [Fact]
        public void AnUnregisteredOrOnlyDeclaredTypeResolvesToNullUnlessAnOverrideGivesIt()
        {
            var container = Create();
            // Only declared, not registered, so a plain resolve gives null.
            container.DeclareType<Settings>();

            Assert.Null(container.Resolve<Service>());
            Assert.Null(container.Resolve<Settings>());
            var given = new Settings();
            Assert.Same(given, container.Resolve(typeof(Settings), null, new DependecyOverride(typeof(Settings), null, given)));
            // An override whose name differs from the requested null name does not apply.
            Assert.Null(container.Resolve(typeof(Settings), null, new DependecyOverride(typeof(Settings), "other", given)));
        }

        [Fact]
        public void OverridesOfAnObjectReachWhatItsFactoriesBuildLater()
        {
            var container = Create();
            container.DeclareType<Settings>();
            container.RegisterType<User>();
            container.RegisterType<Owner>();

            var owner = container.Inject(new Owner());

            Assert.Same(owner.OwnSettings, owner.Declared);
            Assert.Same(owner.OwnSettings, owner.Users().Settings);
            // Outside the owner's context there is no override, so a User resolved directly gets
            // no Settings.
            Assert.Null(container.Resolve<User>().Settings);
        }

        [Fact]
        public void ParamsFactoryBuildsTheRegisteredTypeWithTheParamsFields()
        {
            var container = Create();
            container.DeclareType<Settings>();
            container.RegisterType<User>();
            // A factory from the params type to User, resolved without registering it.
            var factory = container.Resolve<Func<UserParams, User>>();

            var settings = new Settings();
            Assert.Same(settings, factory(new UserParams { Settings = settings }).Settings);
        }
    }
}
