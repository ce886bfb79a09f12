// Stand-in for Microsoft.Practices.Unity.UnityContainerExtensions: the called Resolve forms, handing on to Unity 5.11.10.
namespace Microsoft.Practices.Unity
{
    public static class UnityContainerExtensions
    {
        public static T Resolve<T>(this IUnityContainer container)
        {
            return global::Unity.UnityContainerExtensions.Resolve<T>(container);
        }

        public static T Resolve<T>(this IUnityContainer container, string name)
        {
            return global::Unity.UnityContainerExtensions.Resolve<T>(container, name);
        }
    }
}
