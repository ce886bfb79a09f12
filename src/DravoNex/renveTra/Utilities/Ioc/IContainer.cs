namespace DravoNex.renveTra.Utilities.Ioc
{
    /// <summary>
    /// 容器接口: resolves the implementation registered for a type (see Container). It stands in a namespace of
    /// its own, so that it does not clash with System.ComponentModel.IContainer in the files that import both.
    /// </summary>
    public interface IContainer
    {
        T Resolve<T>();

        T Resolve<T>(string name);
    }
}
