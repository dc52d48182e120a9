using Daltalia.DependencyInjection;

namespace Daltalia.VirtualTours {
    /// <summary>
    /// One sequencer for the scene's nodes and the virtual-tour state, renewed with the application FSM.
    /// </summary>
    public class VirtualTourSequencerModule : Module {
        public override void RegisterTypes(Container container) {
            container.RegisterType<VirtualTourSequencer, VirtualTourSequencerImpl>(new LifetimeExternalControll());
        }
    }
}
