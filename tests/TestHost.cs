using System;
using System.Reflection;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace DravoNex.Tests
{
    internal static class TestHost
    {
        /// <summary>
        /// The programs build their file paths as BaseDirectory + name, as a Windows exe's base directory ends with a
        /// separator. Under Mono the test domain's base has none, so it is given one before any test runs.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Init()
        {
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith("/")) setup.ApplicationBase += "/";
        }
    }
}
