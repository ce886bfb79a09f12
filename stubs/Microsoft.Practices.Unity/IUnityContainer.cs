// Stand-in for Microsoft.Practices.Unity.IUnityContainer: the served Unity 5.11.10 container interface under the old name.
namespace Microsoft.Practices.Unity
{
    public interface IUnityContainer : global::Unity.IUnityContainer
    {
    }
}
