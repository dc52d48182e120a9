/*
 * Registers the content state types. States, combo states and switchers get a new instance per
 * resolve, while the manager, mapper and serializer are singletons, so every switcher shares one
 * set of states and Guids.
 */
using Daltalia.DependencyInjection;

namespace Daltalia.ContentStates
{
  public class ContentStatesModule : Module
  {
    public override void RegisterTypes(Container container)
    {
      container.RegisterType<ContentState, ContentStateBaseImplementation>();
      container.RegisterType<ContentComboState, ContentComboStateImplementation>();
      container.RegisterType<ContentStateSwitcher, ContentStateSwitcherImpl>();
      container.RegisterType<ContentStatesManager, ContentStatesManagerImpl>(new LifetimeSingleton());
      container.RegisterType<ContentStatesMapper, ContentStatesMapperImpl>(new LifetimeSingleton());
      container.RegisterType<ContentStatesSerializer, ContentStatesSerializerImpl>(new LifetimeSingleton());
    }
  }
}
