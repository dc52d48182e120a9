namespace Daltalia.Input
{
    public static partial class Touches
    {
        /// <summary>
        /// Gives the touches of the frame from every source.
        /// </summary>
        public interface TouchesManager : TouchesManagerBase
        {
        }

        /// <summary>
        /// One source of touches; the sources are registered under names.
        /// </summary>
        public interface TouchesSubManager : TouchesManagerBase
        {
        }
    }
}
