namespace DravoNex.renveTra.AddinAccess.Container
{
    /// <summary>
    /// AddinAccess.Container.Default.Resolve&lt;T&gt;() as the callers write it: the default container
    /// of Utilities. Container is a namespace here so that it does not clash with
    /// Utilities.Container in the many files that import both AddinAccess and Utilities.
    /// </summary>
    public static class Default
    {
        /// <summary>
        /// 解析接口的实例
        /// </summary>
        public static T Resolve<T>()
        {
            return DravoNex.renveTra.Utilities.Container.Default.Resolve<T>();
        }
    }
}
