/*
 * Builds a Resume from plain text using only the short-text engine with no feature list. Each
 * parsed ContentText is copied into the Resume by property name, and then MobilePhone and Name
 * fallbacks are filled. The _resume field is replaced on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.ParseEngine;

namespace DravoNex.renveTra.ParseCore
{
    public class TextResumeDetailParse
    {

        #region 字段

        /// <summary>
        /// 解析完成后的简历对象
        /// </summary>
        private Resume _resume;

        #endregion

        /// <summary>
        /// 解析简历库详细页面
        /// </summary>
        /// <param name="content">需要解析的文本内容</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Resume Parse(string content)
        {
            this._resume = new Resume();
            Dictionary<string, ResultMapping> Resurt = new Dictionary<string, ResultMapping>();
            IParseEngine<object> webPageParseEngine = ParseEngineFactory.GetIParseEngine(ParseEngineType.ShortText);
            // With null or empty content or no engine, Resurt stays empty and the Resume gets only
            // the fallbacks below.
            if (!string.IsNullOrEmpty(content) && webPageParseEngine != null)
            {
                //获取特征字段
                Resurt = webPageParseEngine.ParsePropertiesList(content, null);
            }
            foreach (var p in Resurt)
            {
                ResumeHelper.SetElentisValue(this._resume, p.Key, p.Value.ContentText);
            }
            if (string.IsNullOrEmpty(this._resume.MobilePhone))
            {
                // As in the HTML path, MobilePhone takes WorkTel, then HomeTel, else "".
                this._resume.MobilePhone = !string.IsNullOrEmpty(this._resume.WorkTel) ? this._resume.WorkTel : (!string.IsNullOrEmpty(this._resume.HomeTel) ? this._resume.HomeTel : "");
            }
            if (string.IsNullOrEmpty(this._resume.Name))
            {
                // Name falls back to the text's first characters, at most three. "AB" gives "AB",
                // a 10-character text gives its first 3, and empty content gives "".
                this._resume.Name = string.IsNullOrEmpty(content) ? "" : content.Substring(0, Math.Min(3, content.Length));
            }

            return this._resume;
        }

    }
}
