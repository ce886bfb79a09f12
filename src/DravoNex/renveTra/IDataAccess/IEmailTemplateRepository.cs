using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// Email templates, scoped to a company account. Query methods take an EmailTemplate as a
    /// filter object, not an id. SetDefault turns a user template into a system template. A system
    /// template is distinct from the default template, which HasDefaultTemplate and
    /// GetDefaultTemplate look up.
    /// </summary>
    public interface IEmailTemplateRepository
    {
        #region 模板设置
        /// <summary>
        /// 添加模板
        /// </summary>
        void Add(EmailTemplate emailTemplate);
        /// <summary>
        /// 更新/修改模板
        /// </summary>
        void Update(EmailTemplate emailTemplate);
        /// <summary>
        /// 删除模板
        /// </summary>
        void Remove(EmailTemplate emailTemplate);
        /// <summary>
        /// 将用户模板设置成系统模板
        /// </summary>
        void SetDefault(EmailTemplate emailTemplate);
        /// <summary>
        /// 获取指定模板
        /// </summary>
        EmailTemplate Get(Guid emailTemplateId);
        /// <summary>
        /// 获取指定企业账户下所有模板
        /// </summary>
        /// <param name="condition">账户查询条件</param>
        List<EmailTemplate> GetList(EmailTemplate condition);
        /// <summary>
        /// 判断是否系统模板
        /// </summary>
        bool IsSystemTemplate(EmailTemplate emailTemplate);
        /// <summary>
        /// 判断指定企业账户下是否有系统模板
        /// </summary>
        /// <param name="condition">账户查询条件</param>
        bool HasSystemTemplate(EmailTemplate condition);
        /// <summary>
        /// 判断指定企业账户下是否有默认模板
        /// </summary>
        /// <param name="condition">账户查询条件</param>
        bool HasDefaultTemplate(EmailTemplate condition);
        /// <summary>
        /// 获取指定企业账户下默认模板
        /// </summary>
        /// <param name="condition">账户查询条件</param>
        EmailTemplate GetDefaultTemplate(EmailTemplate condition);
        #endregion

    }
}
