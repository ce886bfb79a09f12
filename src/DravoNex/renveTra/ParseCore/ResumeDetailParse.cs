/*
 * Builds a Resume from an HTML page in two passes and merges their results by property key. First,
 * an engine chosen by FileType is given the Resume's property names as features. Second, a
 * short-text engine reads the body flattened to text and fills gaps. Every merged ContentText is
 * then copied into the Resume, and fallbacks are applied for phone and name. IntelligentParse runs
 * only the first pass. Both methods replace the shared _resume field at the start, so concurrent
 * calls on one instance would write into each other's result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.ParseEngine;
using System.Windows.Forms;

namespace DravoNex.renveTra.ParseCore
{
    public class ResumeDetailParse : IResumeDetailParse
    {

        #region 字段

        /// <summary>
        /// 解析完成后的简历对象
        /// </summary>
        private Resume _resume;

        #endregion

        /// <summary>
        /// 调用网页解析类型为列表模式的引擎，解析简历库详细页面
        /// </summary>
        /// <param name="Source">需要解析的Html文档对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Resume Parse(HtmlDocument Source, ParseEngineType FileType)
        {
            // The property names passed to the engine as features are read from this new instance.
            this._resume = new Resume();
            Dictionary<string, ResultMapping> Resurt = new Dictionary<string, ResultMapping>();
            // If Source is null or the factory returns no engine for FileType, Resurt stays empty
            // and only the text pass can supply values.
            IParseEngine<object> webPageParseEngine = ParseEngineFactory.GetIParseEngine(FileType);
            if (Source != null && webPageParseEngine != null)
            {
                //获取特征字段
                List<string> elementsFeatures = ResumeHelper.GetObjectPropertiesName(this._resume);
                //特征字符串为null时特征失效作为文档解析
                Resurt = webPageParseEngine.ParsePropertiesList(Source, elementsFeatures);
            }

            //增加文本解析解析引擎，以便于获得联系方式与简历内容
            IParseEngine<object> textParseEngine = ParseEngineFactory.GetIParseEngine(ParseEngineType.ShortText);
            if (Source != null && textParseEngine != null)
            {
                Dictionary<string, ResultMapping> tResurt = new Dictionary<string, ResultMapping>();
                //获取body的内容，转化为压缩文本
                string bodyContent = StaticUtility.RemoveHtmlToText(Source.Body.OuterHtml);
                tResurt = textParseEngine.ParsePropertiesList(bodyContent, null);
                //只添加之前没解析出来的；"EducationContent"与"SelfEvaluation"取较长的内容
                foreach (var p in tResurt)
                {
                    // A text result that is blank after trimming never replaces anything from the
                    // page pass.
                    if (!string.IsNullOrEmpty(p.Value.ContentText.Trim()))
                    {
                        // A text result wins when the page pass lacks the key or left its
                        // ContentText or FullContent empty. For the two long-text keys it also
                        // wins when it is longer: a 40-character page SelfEvaluation is replaced
                        // by a 120-character text one.
                        if (!Resurt.Keys.Contains(p.Key) || string.IsNullOrEmpty(Resurt[p.Key].ContentText) || string.IsNullOrEmpty(Resurt[p.Key].FullContent)
                             || ((p.Key == "EducationContent" || p.Key == "SelfEvaluation") && Resurt[p.Key].ContentText.Length < p.Value.ContentText.Length)
                            )
                        {
                            Resurt[p.Key] = p.Value;
                        }
                    }
                }
            }


            // Only ContentText is written into the Resume by key; FullContent is used solely in
            // the merge test above.
            foreach (var p in Resurt)
            {
                ResumeHelper.SetElentisValue(this._resume, p.Key, p.Value.ContentText);
            }
            if (string.IsNullOrEmpty(this._resume.MobilePhone))
            {
                // The fallback order is WorkTel, then HomeTel, else the empty string, so
                // MobilePhone ends up non-null.
                this._resume.MobilePhone = !string.IsNullOrEmpty(this._resume.WorkTel) ? this._resume.WorkTel : (!string.IsNullOrEmpty(this._resume.HomeTel) ? this._resume.HomeTel : "");
            }
            if (string.IsNullOrEmpty(this._resume.Name))
            {
                // A fixed placeholder keeps Name non-empty when neither pass found one.
                this._resume.Name = "某";
            }

            return this._resume;
        }

        /// <summary>
        /// 智能解析:只用页面引擎解析出固定属性值
        /// </summary>
        public Resume IntelligentParse(HtmlDocument Source, ParseEngineType FileType)
        {
            // Unlike Parse, there is no text pass, phone fallback or name default here, so fields
            // the page engine misses keep their defaults.
            this._resume = new Resume();
            IParseEngine<object> engine = ParseEngineFactory.GetIParseEngine(FileType);
            if (Source != null && engine != null)
            {
                foreach (var p in engine.ParsePropertiesList(Source, ResumeHelper.GetObjectPropertiesName(this._resume)))
                {
                    ResumeHelper.SetElentisValue(this._resume, p.Key, p.Value.ContentText);
                }
            }
            return this._resume;
        }
    }
}
