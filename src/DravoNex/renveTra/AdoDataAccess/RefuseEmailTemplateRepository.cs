/*
 * Stores the rejection email templates in the settings group "InterviewRefuseEmailTemplate",
 * always with a null user. The user-defined template sits under "UserDefine" and the system
 * template under "SystemDefine". Every getter reloads the group on each call and returns
 * String.Empty when its key is missing. Saving writes a dictionary holding only "UserDefine".
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.AdoDataAccess
{
    public class RefuseEmailTemplateRepository : IRefuseEmailTemplateRepository
    {
        SettingRepository settingrepository = new SettingRepository();
        #region IRefuseEmailTemplateRepository 成员

        /// <summary>
        /// 获取用户自定义的拒聘Email模板,没有则返回空字符串.
        /// </summary>
        public string GetRefuseEmailTemplate()
        {
            const string template = "InterviewRefuseEmailTemplate";
            IDictionary<string, string> dic = settingrepository.Load(null, template);
            if (dic.ContainsKey("UserDefine"))
            {
                return dic["UserDefine"];
            }
            return String.Empty;
        }

        /// <summary>
        /// Returns the system template the same way. An empty result does not show whether the key
        /// was missing or its stored value was empty.
        /// </summary>
        public string GetRefuseEmailSystemTemplate()
        {
            const string template = "InterviewRefuseEmailTemplate";
            IDictionary<string, string> dic = settingrepository.Load(null, template);
            if (dic.ContainsKey("SystemDefine"))
            {
                return dic["SystemDefine"];
            }
            return String.Empty;
        }

        /// <summary>
        /// 是否存在用户自定义的拒聘Email模板
        /// </summary>
        public bool IsExistTemplate()
        {
            const string template = "InterviewRefuseEmailTemplate";
            IDictionary<string, string> dic = settingrepository.Load(null, template);
            // Tests only that the key exists, not whether its value has any content.
            return dic.ContainsKey("UserDefine");
        }

        public void SaveRefuseUserTemplate(string TemplateHtmlContent)
        {
            const string template = "InterviewRefuseEmailTemplate";

            // The fresh dictionary holds only the user template. Null content is accepted, because
            // Dictionary allows null values.
            IDictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("UserDefine", TemplateHtmlContent);
            settingrepository.Save(null, template, dic);
        }

        #endregion
    }
}
