using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.ResumeImport.EMail
{
    /// <summary>
    /// 邮件导入业务类
    /// </summary>
    public class EMailImportBll
    {
        /// <summary>收取设置的保存名称</summary>
        private const string SettingName = "EmailImportReceive";
        private const string IncludeDaysKey = "IncludeDays";
        private const string KeyWordsKey = "KeyWords";
        /// <summary>默认收取范围：最近 7 天（选择框中 -1 一项）</summary>
        private const int DefaultIncludeDays = -1;

        private ISettingRepository SettingRepository
        {
            get { return DravoNex.renveTra.Utilities.Container.Default.Resolve<ISettingRepository>(); }
        }

        /// <summary>
        /// 读取收取天数和过滤关键词
        /// </summary>
        public int GetIncludeDaysAndKeyWords(User user, out string keyWords)
        {
            keyWords = string.Empty;
            IDictionary<string, string> items = SettingRepository.Load(user, SettingName);
            if (items == null)
            {
                return DefaultIncludeDays;
            }
            string value;
            if (items.TryGetValue(KeyWordsKey, out value))
            {
                keyWords = value ?? string.Empty;
            }
            int days;
            if (items.TryGetValue(IncludeDaysKey, out value) && int.TryParse(value, out days))
            {
                return days;
            }
            return DefaultIncludeDays;
        }

        /// <summary>
        /// 保存收取天数和过滤关键词
        /// </summary>
        public void SaveIncludeDaysAndKeyWords(User user, int includeDays, string keyWords)
        {
            IDictionary<string, string> items = new Dictionary<string, string>();
            items[IncludeDaysKey] = includeDays.ToString();
            items[KeyWordsKey] = keyWords ?? string.Empty;
            SettingRepository.Save(user, SettingName, items);
        }

        /// <summary>
        /// 文件大小的显示文字
        /// </summary>
        public string GetFileSize(long size)
        {
            if (size < 1024)
            {
                return size + "B";
            }
            if (size < 1024 * 1024)
            {
                return Math.Round(size / 1024.0, 2) + "KB";
            }
            return Math.Round(size / (1024.0 * 1024.0), 2) + "MB";
        }

        /// <summary>
        /// 文件的图标
        /// </summary>
        public Image GetFileImage(string fileName, Size size)
        {
            return FileHelper.GetFileImage(fileName, size);
        }

        /// <summary>
        /// 截取文件名到指定长度，保留扩展名
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="length">最大长度</param>
        /// <param name="keepExtension">截断时是否保留扩展名</param>
        public string GetFileNameWithLen(string fileName, int length, bool keepExtension)
        {
            if (string.IsNullOrEmpty(fileName) || fileName.Length <= length)
            {
                return fileName;
            }
            string extension = keepExtension ? Path.GetExtension(fileName) : string.Empty;
            int stemLength = Math.Max(1, length - extension.Length - 1);
            return fileName.Substring(0, stemLength) + "…" + extension;
        }
    }
}
