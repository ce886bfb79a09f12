/*
 * Reads and writes the company profile as one settings group named "CompanySetting" through a
 * SettingRepository. Get loads the group's key/value dictionary and maps eight string keys onto a
 * CompanySetting. Save builds a fresh dictionary with the same eight keys and stores it under the
 * same group name.
 */
using System.Collections.Generic;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.AdoDataAccess
{
    public class CompanySettingRepository : ICompanySettingRepository
    {
        private ISettingRepository m_SettingRepository = new SettingRepository();

        #region ICompanySettingRepository 成员

        public CompanySetting Get(User user)
        {
            // The user argument is not passed on. Get and Save both give null as the user, so the
            // profile is read and written the same way whatever user is given.
            IDictionary<string, string> dic = m_SettingRepository.Load(null, "CompanySetting");

            SettingUtil util = new SettingUtil(dic);

            CompanySetting setting = new CompanySetting()
            {
                Address = util.Get<string>("Address"),
                Description = util.Get<string>("Description"),
                Name = util.Get<string>("Name"),
                Tel = util.Get<string>("Tel"),
                URL = util.Get<string>("URL"),
                IndustryCode = util.Get<string>("IndustryCode"),
                Fax = util.Get<string>("Fax"),
                ExeOfficer = util.Get<string>("ExeOfficer")
            };

            return setting;
        }

        public void Save(User user, CompanySetting company)
        {
            // SettingUtil wraps this empty dictionary, so each Set below writes into dicSetting,
            // and dicSetting is what gets saved.
            IDictionary<string, string> dicSetting = new Dictionary<string, string>();
            SettingUtil util = new SettingUtil(dicSetting);

            util.Set("Address", company.Address);
            util.Set("Description", company.Description);
            util.Set("Name", company.Name);
            util.Set("Tel", company.Tel);
            util.Set("URL", company.URL);
            util.Set("IndustryCode", company.IndustryCode);
            util.Set("Fax", company.Fax);
            util.Set("ExeOfficer", company.ExeOfficer);

            m_SettingRepository.Save(null, "CompanySetting", dicSetting);
        }

        #endregion
    }
}
