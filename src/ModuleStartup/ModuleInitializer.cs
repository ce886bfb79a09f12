/*
 * Initialize, the constructor and the static constructor all have empty bodies, so calling
 * Initialize does nothing beyond running the empty static constructor.
 */
namespace ModuleStartup
{
    using System.Runtime.CompilerServices;

    internal class ModuleInitializer
    {
        private static bool initialized;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ModuleInitializer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ModuleInitializer()
        {
        }
    }
}
