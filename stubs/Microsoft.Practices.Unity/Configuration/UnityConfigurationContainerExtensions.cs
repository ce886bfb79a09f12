// Stand-in for Microsoft.Practices.Unity.Configuration's LoadConfiguration extension, handing on to Unity 5.11.10.
namespace Microsoft.Practices.Unity.Configuration
{
    public static class UnityConfigurationContainerExtensions
    {
        public static IUnityContainer LoadConfiguration(this IUnityContainer container, UnityConfigurationSection section)
        {
            return LoadConfiguration(container, section, "");
        }

        public static IUnityContainer LoadConfiguration(this IUnityContainer container, UnityConfigurationSection section, string containerName)
        {
            section.Configure(container, containerName);
            return container;
        }
    }
}
