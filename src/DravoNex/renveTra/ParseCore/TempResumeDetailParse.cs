/*
 * Builds a TempResume from an HTML document by merging what two parse engines find. The engine
 * chosen by the file type reads the document against the entity's property names, while a fixed
 * second engine reads the body as plain text. The second engine's non-blank values fill gaps left
 * by the first, and for two keys a longer value replaces a shorter one. The merged values are then
 * written onto the entity by key, followed by fallbacks for phone and name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.ParseEngine;
using DravoNex.renveTra.ParseEngine.UseEngines;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Utilities.Common;
using StaticUtility = DravoNex.renveTra.ParseEngine.StaticUtility;

namespace DravoNex.renveTra.ParseCore
{
    /// <summary>
    /// 解析简历实现方法
    /// </summary>
    public class TempResumeDetailParse : ITempResumeDetailParse
    {
        /// <summary>
        /// 简历实体
        /// </summary>
        TempResume tempResume = null;

        /// <summary>
        /// 解析简历
        /// </summary>
        /// <param name="Source">被解析的简历文件</param>
        /// <param name="FileType">被解析的文件类型(胖客、智联等等)</param>
        /// <returns></returns>
        public TempResume Parse(HtmlDocument Source, ParseEngineType FileType)
        {
            // Reset at each call so values from an earlier Parse never carry over into the
            // returned entity.
            this.tempResume = new TempResume();
            Dictionary<string, ResultMapping> ResumeValue = new Dictionary<string, ResultMapping>();
            var pengkeEngine = ParseEngineFactory.GetIParseEngine(FileType);
            // If the source or engine is missing, ResumeValue stays empty and the first engine
            // contributes nothing.
            if (Source != null && pengkeEngine != null)
            {
                // The property names of the fresh entity tell the engine which values to look for.
                List<string> listPropertiesName = ResumeHelper.GetObjectPropertiesName(this.tempResume);
                ResumeValue = pengkeEngine.ParsePropertiesList(Source, listPropertiesName);
            }
            var csharedEngine = ParseEngineFactory.GetIParseEngine(ParseEngineType.CSHARD);
            if (Source != null && csharedEngine != null)
            {
                Dictionary<string, ResultMapping> cSharedValue = new Dictionary<string, ResultMapping>();
                // The second engine works on text stripped from the body markup, not on the DOM,
                // so it gets no property list.
                string text = StaticUtility.RemoveHtmlToText(Source.Body.OuterHtml);
                cSharedValue = csharedEngine.ParsePropertiesList(text, null);
                foreach (var item in cSharedValue)
                {
                    // Blank second-engine values never overwrite anything.
                    if (item.Value.ContentText.Trim() != "")
                    {
                        // A second-engine value wins when the first result lacks the key, or has
                        // null or empty ContentText or FullContent, or, for the two keys looked up
                        // from resource strings only, is shorter; for example, 10 characters
                        // against 25 is replaced.
                        if (!ResumeValue.Keys.Contains(item.Key) ||
                            String.IsNullOrEmpty(ResumeValue[item.Key].ContentText) ||
                            String.IsNullOrEmpty(ResumeValue[item.Key].FullContent) ||
                            ((item.Key == ResourceStrings.StringLookup.GetString(3394) || item.Key == ResourceStrings.StringLookup.GetString(3424))
                             && ResumeValue[item.Key].ContentText.Length < item.Value.ContentText.Length)
                            )//如果没有解析此数据则用csharedEngine)
                        {
                            ResumeValue[item.Key] = item.Value;
                        }
                    }
                }

            }
            // The entity is filled only after merging, so each property is set once from its final
            // value.
            foreach (KeyValuePair<string, ResultMapping> item in ResumeValue)
            {
                    ResumeHelper.SetElentisValue(this.tempResume, item.Key, item.Value.ContentText);
            }
            if (String.IsNullOrEmpty(this.tempResume.MobilePhone))
            {
                // WorkTel is tried first, then HomeTel, else an empty string, so MobilePhone is
                // not left null.
                this.tempResume.MobilePhone = (!string.IsNullOrEmpty(this.tempResume.WorkTel) ? this.tempResume.WorkTel :
                    (!string.IsNullOrEmpty(this.tempResume.HomeTel) ? this.tempResume.HomeTel : ""));
            }
            if (string.IsNullOrEmpty(this.tempResume.Name))
            {
                // A missing name gets a default text from the resource strings.
                this.tempResume.Name = ResourceStrings.StringLookup.GetString(3456);
            }
            return this.tempResume;
        }

        /// <summary>
        /// 智能解析:解析出固定属性值
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="FileType"></param>
        /// <returns></returns>
        public TempResume IntelligentParse(HtmlDocument Source, ParseEngineType FileType)
        {
            var engine = ParseEngineFactory.GetIParseEngine(FileType);
            throw new NotImplementedException();
        }

        public TempResumeDetailParse()
        {
        }
    }
}
