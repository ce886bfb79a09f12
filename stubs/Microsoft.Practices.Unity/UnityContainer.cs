// Stand-in for Microsoft.Practices.Unity.UnityContainer: the served Unity 5.11.10 container under the old name.
namespace Microsoft.Practices.Unity
{
    public class UnityContainer : global::Unity.UnityContainer, IUnityContainer
    {
    }
}
