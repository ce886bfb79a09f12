/*
 * Declares a startup type whose static constructor, instance constructor and internal Start method
 * all have empty bodies, beside a static started flag initialised to false.
 */
using System.Windows.Forms;
namespace AppStartup
{
    class StartupEntry
    {
        /// <summary>
        /// NoInlining keeps the JIT from inlining these members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static StartupEntry()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public StartupEntry()
        {
        }

        private static bool started = false;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Start()
        {
        }
    }
}
