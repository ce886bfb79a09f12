namespace DravoNex.renveTra.AddinAccess
{
    /// <summary>
    /// 插件界面所在的程序(进程)
    /// </summary>
    public enum AppDomainEnumType
    {
        /// <summary>发起的程序自己(界面就在本进程)</summary>
        Self,
        /// <summary>插件所属的程序：招聘网站插件的线下模块进程</summary>
        Current,
        /// <summary>线下模块进程的客户端(自定义网站)</summary>
        Client,
        /// <summary>线下模块进程的在线搜索</summary>
        Search,
        /// <summary>线下模块进程的招聘(职位)插件</summary>
        RecruitAddIn,
        /// <summary>主程序</summary>
        app
    }
}
