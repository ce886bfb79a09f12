using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Keys;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Site.Core.Helpers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace DravoNex.renveTra.HR.API
{
     public class ViewResumeControl : UserControl
    {
        #region Constant

        private const string TAB = "&nbsp;|&nbsp;";
        private const string SplitSign = "<p style='page-break-before:always;'>";

        #endregion
        #region Private Filed

        private string _curresumeFilepath;
        private string _viewResumeTemplateStr;
        private string _viewResumeforPrint;
        private ResumeBase _curResume;
        private IList<Candidate> _candidate;
        private System.ComponentModel.IContainer components;
        private WebBrowser webBrowser1;
        private WebBrowser webBrowser2;
        #endregion

        #region Properties

        public TempResume CurTempResume { get; private set; }

        #endregion

        #region Constructors

        public ViewResumeControl()
        {
            _curresumeFilepath = string.Empty;
            _viewResumeTemplateStr = string.Empty;
            _viewResumeforPrint = string.Empty;
            InitializeComponent();
            webBrowser1.ScriptErrorsSuppressed = true;
            webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);
        }

        void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (webBrowser1.ReadyState == WebBrowserReadyState.Complete)
            {
                var lnkGetResumeAttachment = webBrowser1.Document.GetElementById(ViewResumeControlKeys.LinkGetResumeAttachment);
                if (lnkGetResumeAttachment != null)
                {
                    lnkGetResumeAttachment.Click -= lnkGetResumeAttachment_Click;
                    lnkGetResumeAttachment.Click += new HtmlElementEventHandler(lnkGetResumeAttachment_Click);
                }
                if (_curResume.ResumeTagFalgList == null || _curResume.ResumeTagFalgList.Count <= 0)
                {
                    webBrowser1.Document.GetElementById(ViewResumeControlKeys.DivResumeBQ).InnerHtml = "";
                }
            }
        }

        void lnkGetResumeAttachment_Click(object sender, HtmlElementEventArgs e)
        {
            LogFactory.WriteClickLog(DataPointTypeEnum.X4200, UserManager.CurrentUser.UserId);
            var oLink = sender as HtmlElement;
            if (oLink != null)
            {
                var filepath = oLink.GetAttribute(ViewResumeControlKeys.ValueofPath);
                if (File.Exists(filepath))
                {
                    Process.Start(filepath);
                }
                else
                {
                    MessBoxHelper.MessBoxInfo(ResXResources.ErrorsInformation, ResXResources.FileDoesnotExistsPleaseCheck);   
                }
            }
        }
        #endregion

        #region Public Methods

        public void SetContorlValue(ResumeBase resume, IList<Candidate> candidate = null)
        {
            _curResume = resume;
            CurTempResume = resume as TempResume;
            _candidate = candidate;
            _viewResumeTemplateStr = ResV2.查看简历;
            if (resume.DateofBirth != null)
            {
                if (resume.Age == null)
                {
                    _curResume.Age = StaticUtility.ComputeAgeByBirthDay(_curResume.DateofBirth);
                }
            }
            ResumeBasicInfoConvert();
            ResumeOtherInfoConvert();
            ResumeInterviewTemplateConvert();
            ResumeProjectTemplateConvert();
            SocialRelationinfoConvert();
            MianShiInfoConvert();
            ResumeTagFalgTemplateConvert();
            SaveViewResumeFile();
            this.webBrowser1.Navigate(_curresumeFilepath);
        }

        public void PrintResume(IList<TempResume> resumeList, IList<Candidate> candidate = null)
        {
            if (resumeList == null || resumeList.Count == 0)
            {
                return;
            }

            _viewResumeforPrint = string.Empty;
            var curResumeList = resumeList.ToArray();
            int index = 0;
            foreach (var resume in curResumeList)
            {
                resume.SocureFilePath = "";
                _curResume = resume;
                CurTempResume = _curResume as TempResume;
                _candidate = candidate;
                _viewResumeTemplateStr = ResV2.查看简历;
                if (_curResume.DateofBirth != null)
                {
                    if (_curResume.Age == null)
                    {
                        _curResume.Age = StaticUtility.ComputeAgeByBirthDay(_curResume.DateofBirth);
                    }
                }
                ResumeBasicInfoConvert();
                ResumeOtherInfoConvert();
                ResumeInterviewTemplateConvert();
                ResumeProjectTemplateConvert();
                SocialRelationinfoConvert();
                MianShiInfoConvert();
                ResumeTagFalgTemplateConvert();

                _viewResumeforPrint += _viewResumeTemplateStr;
                if (index < resumeList.Count - 1)
                {
                    _viewResumeforPrint += SplitSign;
                }
                index++;
            }

            SaveViewResumeTempFile();
            ClearPrintHeaderFooter();

            webBrowser2.Navigate(_curresumeFilepath);
            webBrowser2.DocumentCompleted += webBrowser2_DocumentCompleted;
        }

        void webBrowser2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (webBrowser2.ReadyState == WebBrowserReadyState.Complete)
            {
                webBrowser2.ShowPrintPreviewDialog();
                webBrowser2.DocumentCompleted -= webBrowser2_DocumentCompleted;
            }
        }

        #endregion

        #region Private Methods

        private void ClearPrintHeaderFooter()
        {
            try
            {
                RegistryKey hkcu = Registry.CurrentUser;
                RegistryKey key = hkcu.OpenSubKey(@"Software\Microsoft\Internet Explorer\PageSetup", true);
                if (key != null)
                {
                    key.SetValue("footer", @"");
                    key.SetValue("header", @"");
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// 生成标签图片并替换模版中的标签
        /// </summary>
        private void ResumeTagFalgTemplateConvert()
        {
            StringBuilder objStrTagFalgs = new StringBuilder();
            if (_curResume.ResumeTagFalgList != null && _curResume.ResumeTagFalgList.Count > 0)
            {
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CommonTemplate", "Resume", "TagFalgs", _curResume.ResumeId.ToString());
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                foreach (var tagfalgs in _curResume.ResumeTagFalgList)
                {
                    string fileName = Path.Combine(folder, tagfalgs.TagFalgName + ".png");
                    var bitmap = ResumeHelper.CreateTagImage(tagfalgs, new Font("宋体", 12), 18, false);
                    bitmap.Save(fileName);
                    var tagName = WebUtility.HtmlEncode(tagfalgs.TagFalgName);
                    string innerhtml = "<img title=\"" + tagName + "\" style=\"width:" + bitmap.Width + "px;\" src=\"TagFalgs/" + _curResume.ResumeId.ToString() + "/" + tagName + ".png\" onerror=\"DoImageRetry(this);\" rync=\"." + tagName + ".\" >";
                    objStrTagFalgs.Append(innerhtml);
                    bitmap.Dispose();
                }
            }
            _viewResumeTemplateStr =_viewResumeTemplateStr.Replace(VariableSign.SxxmqntqVariable, objStrTagFalgs.ToString());
        }

        /// <summary>
        /// 简历基本信息
        /// </summary>
        private void ResumeBasicInfoConvert()
        {
            var oriresumesoucetag = "ResumePhoto";
            if (_curResume.Photo!=null)
            {
                var picimage =FileHelper.ConvertByteToImage(_curResume.Photo);
                if (picimage!=null)
                {
                    var filepath = @"images\" + _curResume.BoleCode + @"_IMG.jpg";
                    var curfilepath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory + @"CommonTemplate\Resume", filepath);
                    if (File.Exists(curfilepath))
                    {
                        try
                        {
                            File.Delete(curfilepath);
                        }
                        catch { }
                    }
                    try
                    {
                        try
                        {
                            picimage.Save(curfilepath);
                        }
                        catch { }
                    }
                    finally
                    {
                        picimage.Dispose();
                    }
                    _viewResumeTemplateStr = _viewResumeTemplateStr.Replace(oriresumesoucetag, WebUtility.HtmlEncode(filepath));
                }
            }
            _viewResumeTemplateStr =_viewResumeTemplateStr.Replace(VariableSign.Jllxr_yhqVariable, WebUtility.HtmlEncode(_curResume.BoleCode??""));
            string createSource = string.Empty;
            if (_curResume.Source != null)
            {
                createSource = StaticUtility.GetResumeSourceType(_curResume.Source.Value);
                if (createSource == "网站" && !string.IsNullOrEmpty(_curResume.SiteName))
                {
                    createSource = _curResume.SiteName;
                }
                
            }
            _viewResumeTemplateStr = _viewResumeTemplateStr.Replace(VariableSign.JlqyVariable, WebUtility.HtmlEncode(createSource));
            _viewResumeTemplateStr = _viewResumeTemplateStr.Replace(VariableSign.JlxzqdVariable, _curResume.CreateType==null?"":_curResume.CreateType.Value.GetHelpInfoByAttribute());
            _viewResumeTemplateStr = _viewResumeTemplateStr.Replace(VariableSign.Jlbh_yhqVariable, _curResume.Code==null?"":WebUtility.HtmlEncode(_curResume.Code));
            _viewResumeTemplateStr = _viewResumeTemplateStr.Replace(VariableSign.Zwz_yhqVariable,String.IsNullOrEmpty(_curResume.InterviewPosition)?"":WebUtility.HtmlEncode(_curResume.InterviewPosition));
            _viewResumeTemplateStr = _viewResumeTemplateStr.Replace(VariableSign.GxrqVariable, _curResume.UpdateTime == null ? "" : _curResume.UpdateTime.Value.ToString("yyyy-MM-dd"));
            _viewResumeTemplateStr = _viewResumeTemplateStr.Replace(VariableSign.Name_yhqVariable, WebUtility.HtmlEncode(_curResume.Name));
            _viewResumeTemplateStr = _viewResumeTemplateStr.Replace(VariableSign.Brljxx_yhqVariable, ResumeBaiscInfo());
            _viewResumeTemplateStr = _viewResumeTemplateStr.Replace(VariableSign.Qzfxx_yhqVariable, BasicInfo());
            _viewResumeTemplateStr =_viewResumeTemplateStr.Replace(VariableSign.Gryjxx_yhqVariable, string.IsNullOrWhiteSpace(_curResume.DesiredSalary) ? " 期望薪资：薪资面议<br>" : " 期望薪资：" + WebUtility.HtmlEncode(_curResume.DesiredSalary) + "<br>");
            _viewResumeTemplateStr = _viewResumeTemplateStr.Replace(VariableSign.Phone_yhqVariable, string.IsNullOrWhiteSpace(_curResume.MobilePhone) ? "未知" : WebUtility.HtmlEncode(_curResume.MobilePhone));
            _viewResumeTemplateStr = _viewResumeTemplateStr.Replace(VariableSign.Email_yhqVariable, string.IsNullOrWhiteSpace(_curResume.Email) ? "未知" : WebUtility.HtmlEncode(_curResume.Email));
            _viewResumeTemplateStr = _viewResumeTemplateStr.Replace(VariableSign.Tel_yhqVariable, string.IsNullOrWhiteSpace(_curResume.HomeTel) ? "未知" : WebUtility.HtmlEncode(_curResume.HomeTel));
        }

        /// <summary>
        /// 性别信息
        /// </summary>
        /// <returns></returns>
        private string ResumeBaiscInfo()
        {
            var bastr = string.Empty;
            if (!String.IsNullOrWhiteSpace(_curResume.Gender))
            {
                bastr = "性别:" + WebUtility.HtmlEncode(_curResume.Gender);
            }

            if (_curResume.Age != null)
            {
                if (string.IsNullOrWhiteSpace(bastr))
                {
                    bastr = "年龄:" + _curResume.Age;
                }
                else
                {
                    bastr = bastr + "," + "年龄:" + _curResume.Age;
                }
                bastr = bastr + "岁";
            }

            if (!string.IsNullOrWhiteSpace(bastr))
            {
                bastr += "<br/>";
            }
            return bastr;
        }

        /// <summary>
        /// 基本求职
        /// </summary>
        /// <returns></returns>
        private string BasicInfo()
        {
            var resumeJzxxStr = string.Empty;
            if (!string.IsNullOrWhiteSpace(_curResume.DesiredPosition))
            {
                resumeJzxxStr += WebUtility.HtmlEncode(_curResume.DesiredPosition.Replace(",", "、")) + "&nbsp;|&nbsp;";
            }
            else
            {
                resumeJzxxStr += "期望未填&nbsp;|&nbsp;";
            }

            if (!string.IsNullOrWhiteSpace(_curResume.YrsofExperience))
            {
                resumeJzxxStr += WebUtility.HtmlEncode(_curResume.YrsofExperience.Replace(",", "、")) + "&nbsp;|&nbsp;";
            }
            else
            {
                resumeJzxxStr += "工作未知&nbsp;|&nbsp;";
            }

            if (!string.IsNullOrWhiteSpace(_curResume.Education))
            {
                resumeJzxxStr += WebUtility.HtmlEncode(_curResume.Education.Replace(",", "|")) + "&nbsp;|&nbsp;";
            }
            else
            {
                resumeJzxxStr += "学历未知&nbsp;|&nbsp;";
            }

            if (!string.IsNullOrWhiteSpace(_curResume.DesiredLocation))
            {
                resumeJzxxStr += WebUtility.HtmlEncode(_curResume.DesiredLocation.Replace(",", "、")) + "&nbsp;|&nbsp;";
            }
            else
            {
                resumeJzxxStr += "期望未知&nbsp;|&nbsp;";
            }

            if (!string.IsNullOrWhiteSpace(_curResume.CanStart))
            {
                resumeJzxxStr += WebUtility.HtmlEncode(_curResume.CanStart.Replace(",", "、")) + "&nbsp;|&nbsp;";
            }
            else
            {
                resumeJzxxStr += "薪资未知&nbsp;|&nbsp;";
            }

            if (!string.IsNullOrWhiteSpace(resumeJzxxStr))
            {
                resumeJzxxStr = resumeJzxxStr.Substring(0, resumeJzxxStr.Length - "&nbsp;|&nbsp;".Length);
            }
            return resumeJzxxStr;
        }
        /// <summary>
        /// 简历自我评价等信息
        /// </summary>
        private void ResumeOtherInfoConvert()
        {
            const string enter = VariableSign.EnterVariable;
            ModifyViewResumeStr(VariableSign.ZwpjVariable, enter, StaticUtility.ConvertToHtmlString(StaticUtility.RemoveHtmlTitle(_curResume.SelfAssessment)));
            ModifyViewResumeStr(VariableSign.PxgzjnVariable, enter, StaticUtility.ConvertToHtmlString(StaticUtility.RemoveHtmlTitle(_curResume.PrefessionalSkill)));
            ModifyViewResumeStr(VariableSign.ZyjnVariable, enter, StaticUtility.ConvertToHtmlString(StaticUtility.RemoveHtmlTitle(_curResume.WorkDetail)));
            ModifyViewResumeStr(VariableSign.YyjnXxsqVariable, enter, StaticUtility.ConvertToHtmlString(StaticUtility.RemoveHtmlTitle(_curResume.LanguageSkill)));
            ModifyViewResumeStr(VariableSign.Px_yhqVariable, enter, StaticUtility.ConvertToHtmlString(StaticUtility.RemoveHtmlTitle(_curResume.Training)));
            if (_curResume is Resume)
            {
                ModifyViewResumeStr(VariableSign.Bzxx_yhqVariable, enter, ((Resume)_curResume).Remark);
            }
            else
            {
                ModifyViewResumeStr(VariableSign.Bzxx_yhqVariable, enter, "");
            }
        }

        /// <summary>
        /// 简历工作经历
        /// </summary>
        private void ResumeInterviewTemplateConvert()
        {
            var curresumeTemp = string.Empty;
            const string curresumeTempkey = VariableSign.Gzjl_yhqVariable;
            var curresumetempstr = GetModuleHTML(curresumeTempkey);
       
            //遍历工作经历
            IList<WorkExperienceBase> workexperiencelist = null;
            if (_curResume is Resume)
            {
                workexperiencelist = ((Resume)_curResume).ResumeWorkExperienceList.Cast<WorkExperienceBase>().ToList();
            }
            else if (_curResume is TempResume)
            {
                 workexperiencelist = ((TempResume)_curResume).TempResumeWorkExperienceList.Cast<WorkExperienceBase>().ToList();
            }

            if (workexperiencelist == null || workexperiencelist.Count == 0)
            {
                ReplaceViewResumeModule(GetModuleHTML(VariableSign.Yhq_gzjlVariable), VariableSign.GzlxVariable);
                return;
            }
            int index = 1;
            foreach (var resumeworkexperience in workexperiencelist)
            {
                if(index ==1 )
                {
                    _viewResumeTemplateStr = _viewResumeTemplateStr.Replace(VariableSign.Yhq_gzjlxhVariable, index.ToString()).Replace(VariableSign.Yhq_gzjlxh_dcVariable, index.ToString());
                    _viewResumeTemplateStr = GetResumeInterviewTemplate(resumeworkexperience, _viewResumeTemplateStr, index);
                }
                else
                {
                    curresumeTemp+=curresumetempstr;
                    
                    curresumeTemp=curresumeTemp.Replace(VariableSign.Yhq_gzjlxhVariable, index.ToString()).Replace(VariableSign.Yhq_gzjlxh_dcVariable, index.ToString());
                    curresumeTemp=GetResumeInterviewTemplate(resumeworkexperience,curresumeTemp,index);
                }
                index++;
            }
             _viewResumeTemplateStr=_viewResumeTemplateStr.Replace(curresumeTempkey, curresumeTemp);
        }
        /// <summary>
        /// 工作经历
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="resume"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private string GetResumeInterviewTemplate(WorkExperienceBase resume, string temp, int index)
        {
            var innertemp = string.Empty;
            if (string.IsNullOrWhiteSpace(resume.Company))
            {
                temp=ReplacCommInfo(GetHtml(string.Format(VariableSign.GysmcVariable, index), temp), VariableSign.Yhq_gysmcVariable, temp);
            }
            else
            {
                temp = temp.Replace(VariableSign.GysName_yhqVariable, WebUtility.HtmlEncode(resume.Company));
            }
            innertemp = GetInterviewTime(resume);
            if (string.IsNullOrWhiteSpace(innertemp))
            {
                temp=ReplacCommInfo(GetHtml(string.Format(VariableSign.ZwsjdVariable, index), temp), VariableSign.Yhq_zwsjdVariable, temp);
            }
            else
            {
                temp = temp.Replace(VariableSign.Gzqjname_yhqVariable, innertemp);
            }
            temp = temp.Replace(VariableSign.Gzqjms_yhqVariable, StaticUtility.ConvertToHtmlString(StaticUtility.RemoveHtmlTitle(resume.Description)));
            return temp;
        }
        /// <summary>
        /// 获取工作经历时间字符串
        /// </summary>
        /// <param name="resume"></param>
        /// <returns></returns>
        private string GetInterviewTime(WorkExperienceBase resume)
        {
            var timeValue = string.Empty;
            if (resume.DateFrom != null)
            {
                timeValue += resume.DateFrom.Value.ToString("yyyy年MM月");
                if (resume.DateTo != null)
                {
                    timeValue = timeValue + "-" + resume.DateTo.Value.ToString("yyyy年MM月") + "&nbsp;|&nbsp;";
                }
                else
                {
                    timeValue += "至今&nbsp;|&nbsp;";
                }
            }
            if (!string.IsNullOrWhiteSpace(resume.Position))
            {
                timeValue = timeValue + WebUtility.HtmlEncode(resume.Position) + "&nbsp;|&nbsp;";
            }
            if (!string.IsNullOrWhiteSpace(resume.Saray))
            {
                timeValue = timeValue + WebUtility.HtmlEncode(resume.Saray) + "&nbsp;|&nbsp;";
            }
            if (!string.IsNullOrWhiteSpace(timeValue))
            {
            timeValue = timeValue.Substring(0, timeValue.Length - "&nbsp;|&nbsp;".Length);
            }
            return timeValue;
        }
        /// <summary>
        /// 替换简历中的“教育经历”
        /// </summary>
        private void ResumeProjectTemplateConvert()
        {
            var curresumeTemp = string.Empty;
            const string curresumeTempkey = VariableSign.Jyjl_yhqVariable;
            var curresumetempstr = GetModuleHTML(curresumeTempkey);
            IList<EduExperienceBase> workexperiencelist = null;
            if (_curResume is Resume)
            {
                workexperiencelist = ((Resume)_curResume).ResumeEduExperienceList.Cast<EduExperienceBase>().ToList();
            }
            else if (_curResume is TempResume)
            {
                 workexperiencelist = ((TempResume)_curResume).TempResumeEduExperienceList.Cast<EduExperienceBase>().ToList();
            }
            if (workexperiencelist == null || workexperiencelist.Count == 0)
            {
                ReplaceViewResumeModule(GetModuleHTML(VariableSign.Yhq_jyjlVariable), VariableSign.JylxVariable);
                return;
            }
            int index = 1;
            foreach (var resumeworkexperience in workexperiencelist)
            {
                if(index ==1 )
                {
                    _viewResumeTemplateStr = _viewResumeTemplateStr.Replace(VariableSign.Yhq_jyjlxhVariable, index.ToString()).Replace(VariableSign.Yhq_jyjlxh_dcVariable, index.ToString());
                    _viewResumeTemplateStr = GetResumeProject(resumeworkexperience, _viewResumeTemplateStr, index);
                }
                else
                {
                    curresumeTemp+=curresumetempstr;
                    
                    curresumeTemp=curresumeTemp.Replace(VariableSign.Yhq_jyjlxhVariable, index.ToString()).Replace(VariableSign.Yhq_jyjlxh_dcVariable, index.ToString());
                    curresumeTemp = GetResumeProject(resumeworkexperience, curresumeTemp, index);
                }
                index++;
            }
           _viewResumeTemplateStr =_viewResumeTemplateStr.Replace(curresumeTempkey, curresumeTemp);
        }
        /// <summary>
        /// 教育经历模版
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="resume"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private string GetResumeProject(EduExperienceBase resume, string temp, int index)
        {
            var innertemp = string.Empty;
            if (string.IsNullOrWhiteSpace(resume.SchoolName))
            {
                temp=ReplacCommInfo(GetHtml(string.Format(VariableSign.XxmcVariable, index), temp), VariableSign.Yhq_xxmcVariable, temp);
            }
            else
            {
                temp = temp.Replace(VariableSign.XxName_yhqVariable, WebUtility.HtmlEncode(resume.SchoolName));
            }
            innertemp = GetInterviewTime(resume);
            if (string.IsNullOrWhiteSpace(innertemp))
            {
                temp=ReplacCommInfo(GetHtml(string.Format(VariableSign.JysjVariable, index), temp), VariableSign.Yhq_jysjVariable, temp);
            }
            else
            {
                temp = temp.Replace(VariableSign.Jyqjname_yhqVariable, innertemp);
            }
            temp = temp.Replace(VariableSign.Jyqjms_yhqVariable, StaticUtility.ConvertToHtmlString(StaticUtility.RemoveHtmlTitle(resume.Description)));
            return temp;
        }
        /// <summary>
        /// 教育经历时间段
        /// </summary>
        /// <param name="resume"></param>
        /// <returns></returns>
        private string GetInterviewTime(EduExperienceBase resume)
        {
            string timeValue = string.Empty;
            if (resume.BeginTime != null)
            {
                timeValue += resume.BeginTime.Value.ToString("yyyy年MM月");
                if (resume.EndTime != null)
                {
                    timeValue = timeValue + "-" + resume.EndTime.Value.ToString("yyyy年MM月") + "&nbsp;|&nbsp;";
                }
                else
                {
                    timeValue += "至今&nbsp;|&nbsp;";
                }
            }
            if (!string.IsNullOrWhiteSpace(resume.Major))
            {
                timeValue = timeValue + WebUtility.HtmlEncode(resume.Major) + "&nbsp;|&nbsp;";
            }
            if (!string.IsNullOrWhiteSpace(resume.Degree))
            {
                timeValue = timeValue + WebUtility.HtmlEncode(resume.Degree) + "&nbsp;|&nbsp;";
            }
            if (!string.IsNullOrWhiteSpace(timeValue))
            { 
                timeValue = timeValue.Substring(0, timeValue.Length - "&nbsp;|&nbsp;".Length);
            }
            return timeValue;
        }

        /// <summary>
        /// 简历附件
        /// </summary>
        private void SocialRelationinfoConvert()
        {
            if (string.IsNullOrWhiteSpace(_curResume.SocureFilePath))
            {
                ReplaceViewResumeModule(GetModuleHTML(VariableSign.Yhq_shgxVariable), VariableSign.ShgxVariable);
                return;
            }
            var innertemp = string.Empty;   
            var filepath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _curResume.SocureFilePath);

            if (_curResume.CreateType == ResumeCreateType.Import || _curResume.CreateType == ResumeCreateType.Email)
            {
                if (filepath.ToLower().EndsWith(".doc"))
                {
                    innertemp = string.Format(@"<a id='lnkGetResumeAttachment' style='cursor: pointer;height: 27px;line-height: 26px;padding: 0 4px;' value=""{0}"">{1}-原始文件格式.doc</a>", WebUtility.HtmlEncode(filepath), WebUtility.HtmlEncode(string.IsNullOrWhiteSpace(_curResume.Name) ? _curResume.Code : _curResume.Name));
                }
                else
                {
                    innertemp = string.Format(@"<a id='lnkGetResumeAttachment' style='cursor: pointer;height: 27px;line-height: 26px;padding: 0 4px;' value=""{0}"">{1}-原始文件格式.docx</a>", WebUtility.HtmlEncode(filepath), WebUtility.HtmlEncode(string.IsNullOrWhiteSpace(_curResume.Name) ? _curResume.Code : _curResume.Name));
                }
            }
            else
            {
                if (filepath.Length > 0)
                {
                    var pathlength = _curResume.SocureFilePath.LastIndexOf('\\');
                    if (pathlength == -1)
                    {
                        pathlength = _curResume.SocureFilePath.LastIndexOf('/');
                    }
                    if (filepath.EndsWith(".png") || filepath.EndsWith(".jpg") || filepath.EndsWith(".jpeg"))
                    {
                        innertemp = string.Format(@"<a id='lnkGetResumeAttachment' style='cursor: pointer;height: 27px;line-height: 26px;padding: 0 4px;' value=""{0}"">{1}</a>", WebUtility.HtmlEncode(filepath), WebUtility.HtmlEncode(_curResume.SocureFilePath.Substring(pathlength + 1)));
                    }
                    else
                    {
                        innertemp = string.Format(@"<a id='lnkGetResumeAttachment' style='cursor: pointer;height: 27px;line-height: 26px;padding: 0 4px;' value=""{0}"">查看附件</a>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<a href=""{0}"">下载附件</a>", WebUtility.HtmlEncode(filepath), WebUtility.HtmlEncode(_curResume.SocureFilePath.Substring(pathlength + 1)));
                    }
                }
                else
                {
                    _viewResumeTemplateStr = _viewResumeTemplateStr.Replace("<td  class=\"jllxrfj\">简历附件</td>", "");                    
                }
            }
            _viewResumeTemplateStr = _viewResumeTemplateStr.Replace(VariableSign.ShgxVariable, innertemp);
        }
        /// <summary>
        /// 简历面试安排
        /// </summary>
        private void MianShiInfoConvert()
        {
            Boolean ifNoInterview = true;

            var curresumeTemp = string.Empty;
            var innerTemp = string.Empty;
            var curresumeTempkey = VariableSign.MsapVariable;
            var bLastModuleTH = GetModuleHTML(VariableSign.Yhq_td_bgVariable);
            var bLastModuleTHGray = GetModuleHTML(VariableSign.Yhq_td_bg_grayVariable);
            if (_candidate != null && _candidate.Count > 0)
            {
                _candidate = _candidate.Cast<Candidate>().OrderBy(e => e.CreateTime).ToList();
                int index = 0;
                foreach (var candidate in _candidate)
                {
                    var interviewList = candidate.CandidateInterviews;
                    if (interviewList != null && interviewList.Count > 0)
                    {
                        interviewList = interviewList.Cast<CandidateInterview>().OrderBy(e => e.Interview.InterviewNumber).ToList();
                        foreach (var interview in interviewList)
                        {
                            index++;
                            if (interview.Interview.Type.StatusId == 1)
                            {
                                innerTemp = interview.Interview.InterviewTime.ToString("yyyy年MM月dd日 HH时mm分") + "&nbsp;|&nbsp;" + interview.Interview.InterviewJobPosition.Name;
                                if (ifNoInterview)
                                {
                                    _viewResumeTemplateStr =_viewResumeTemplateStr.Replace(VariableSign.Yhq_mssjd_chVariable, index.ToString()).Replace(VariableSign.Yhq_ch_mssjVariable, innerTemp);
                                    ReplaceViewResumeModule(GetModuleHTML(string.Format(VariableSign.MsmcVariable, index)), VariableSign.Mssj_yhqVariable);
                                    ifNoInterview = false;
                                }
                                else
                                {
                                    curresumeTemp += bLastModuleTH;
                                    curresumeTemp=curresumeTemp.Replace(VariableSign.Yhq_mssjd_chVariable, index.ToString()).Replace(VariableSign.Yhq_ch_mssjVariable, innerTemp);
                                    curresumeTemp = ReplacCommInfo(GetHtml(string.Format(VariableSign.MsmcVariable, index), curresumeTemp), VariableSign.Mssj_yhqVariable, curresumeTemp);
                                }
                            }
                            else if (interview.Interview.Type.StatusId == 2)
                            {
                                innerTemp = interview.Interview.InterviewTime.ToString("yyyy年MM月dd日 HH时mm分") + "&nbsp;|&nbsp;" + string.Format("第{0}轮", interview.Interview.InterviewNumber) + "&nbsp;|&nbsp;" + interview.Interview.InterviewJobPosition.Name;
                                if (ifNoInterview)
                                {
                                    _viewResumeTemplateStr = _viewResumeTemplateStr.Replace(VariableSign.Yhq_mssjd_chVariable, index.ToString()).Replace(VariableSign.Yhq_ch_mssjVariable, innerTemp);
                                    if (string.IsNullOrWhiteSpace(interview.Comment))
                                    {
                                        ReplaceViewResumeModule(GetModuleHTML(string.Format(VariableSign.MsmcVariable, index)), VariableSign.Mssj_yhqVariable);
                                    }
                                    else
                                    {
                                        _viewResumeTemplateStr =_viewResumeTemplateStr.Replace(VariableSign.MssjbzVariable, VariableSign.BackgroundColorCurSingleRow);
                                        _viewResumeTemplateStr =_viewResumeTemplateStr.Replace(VariableSign.Sj_yhqVariable, "<p style=\"margin-left:2.8em;\">" + interview.InterviewerName + ":" + StaticUtility.ConvertToHtmlString(interview.Comment));
                                    }
                                    ifNoInterview = false;
                                }
                                else
                                {
                                    curresumeTemp += bLastModuleTH;
                                    curresumeTemp = curresumeTemp.Replace(VariableSign.Yhq_mssjd_chVariable, index.ToString()).Replace(VariableSign.Yhq_ch_mssjVariable, innerTemp);
                                    if (string.IsNullOrWhiteSpace(interview.Comment))
                                    {
                                        curresumeTemp = ReplacCommInfo(GetHtml(string.Format(VariableSign.MsmcVariable, index), curresumeTemp), VariableSign.Mssj_yhqVariable, curresumeTemp);
                                    }
                                    else
                                    {
                                        curresumeTemp += bLastModuleTHGray;
                                        curresumeTemp=curresumeTemp.Replace(VariableSign.MssjbzVariable, VariableSign.BackgroundColorForCurSingleRow);
                                        curresumeTemp=curresumeTemp.Replace(VariableSign.Sj_yhqVariable, "<p style=\"margin-left:2.8em;\">" + interview.InterviewerName + ":" + StaticUtility.ConvertToHtmlString(interview.Comment));
                                    }
                                }
                            }
                            else if (interview.Interview.Type.StatusId == 3)
                            {
                                curresumeTemp += bLastModuleTH;
                                innerTemp = interview.Interview.InterviewTime.ToString("yyyy年MM月dd日 HH时mm分") + "&nbsp;|&nbsp;" + interview.Interview.InterviewJobPosition.Name;
                                curresumeTemp = curresumeTemp.Replace(VariableSign.Yhq_mssjd_chVariable, index.ToString()).Replace(VariableSign.Yhq_ch_mssjVariable, innerTemp);
                                curresumeTemp=ReplacCommInfo(GetHtml(string.Format(VariableSign.MsmcVariable, index), curresumeTemp), VariableSign.Mssj_yhqVariable, curresumeTemp);
                            }
                            else if (interview.Interview.Type.StatusId == 4)
                            {
                                curresumeTemp += bLastModuleTH;
                                innerTemp = interview.Interview.InterviewTime.ToString("yyyy年MM月dd日 HH时mm分") + "&nbsp;|&nbsp;" + interview.Interview.InterviewJobPosition.Name;
                                curresumeTemp =curresumeTemp.Replace(VariableSign.Yhq_mssjd_chVariable, index.ToString()).Replace(VariableSign.Yhq_ch_mssjVariable, innerTemp);
                                if (string.IsNullOrWhiteSpace(interview.Interview.Description))
                                {
                                    curresumeTemp=ReplacCommInfo(GetHtml(string.Format(VariableSign.MsmcVariable, index), curresumeTemp), VariableSign.Mssj_yhqVariable, curresumeTemp);
                                }
                                else
                                {
                                    curresumeTemp = curresumeTemp.Replace(VariableSign.MssjbzVariable, VariableSign.BackgroundColorCurSingleRow);
                                    curresumeTemp += bLastModuleTHGray;
                                    curresumeTemp =curresumeTemp.Replace(VariableSign.Sj_yhqVariable, interview.Interview.Description);                                    
                                }
                            }
                        
                            else if (interview.Interview.Type.StatusId == 0)
                            {
                                curresumeTemp += bLastModuleTH;
                                innerTemp = "未安排";
                                curresumeTemp = curresumeTemp.Replace(VariableSign.Yhq_mssjd_chVariable, index.ToString()).Replace(VariableSign.Yhq_ch_mssjVariable, innerTemp);
                                curresumeTemp=ReplacCommInfo(GetHtml(string.Format(VariableSign.MsmcVariable, index), curresumeTemp), VariableSign.Mssj_yhqVariable, curresumeTemp);
                            }
                            else
                            {
                                innerTemp = interview.Interview.InterviewTime.ToString("yyyy年MM月dd日 HH时mm分") + "&nbsp;|&nbsp;" + interview.Interview.Description + "&nbsp;|&nbsp;" + interview.Interview.InterviewJobPosition.Name;
                                curresumeTemp += bLastModuleTH;
                                curresumeTemp = curresumeTemp.Replace(VariableSign.Yhq_mssjd_chVariable, index.ToString()).Replace(VariableSign.Yhq_ch_mssjVariable, innerTemp);
                                curresumeTemp=ReplacCommInfo(GetHtml(string.Format(VariableSign.MsmcVariable, index), curresumeTemp), VariableSign.Mssj_yhqVariable, curresumeTemp);
                            }
                        }
                    }
                    else
                    {
                        ReplaceViewResumeModule(GetModuleHTML("【24_英文属性名】"), VariableSign.MsmcVariable);
                    }
                }
                _viewResumeTemplateStr =_viewResumeTemplateStr.Replace(curresumeTempkey, curresumeTemp);

            }
            else
            {
                ReplaceViewResumeModule(GetModuleHTML("【24_英文属性名】"), VariableSign.MsmcVariable);
            }
        }

        #region 公用方法
        /// <summary>
        /// 替换模块中的属性信息
        /// </summary>
        /// <param name="simpletempkey">模块内容</param>
        /// <param name="attrName">属性名称，正则表达需要使用</param>
        /// <param name="curTemp">当前页面</param>
        /// <returns>返回替换后的页面文件</returns>
        private string ReplacCommInfo(string simpletempkey, string attrName, string curTemp)
        {
           string[] attrNameArr = attrName.Split(new char[] { '=' });
        string newattrName = attrNameArr.Length > 1 ? attrNameArr[0] + "=\"[^*]*?\"" : attrName;
            var oldTemp = Regex.Replace(simpletempkey, newattrName, string.Empty,RegexOptions.IgnoreCase);
            if (oldTemp.Contains("value="))
            {
                curTemp = StaticUtility.ReplaceEx(curTemp, simpletempkey, oldTemp.Replace("value=\"", " value=\"" + attrName + "\" "));
            }
            else
            {
                curTemp = StaticUtility.ReplaceEx(curTemp, simpletempkey, oldTemp.Replace("value", " value=\"" + attrName + "\" "));
            }
            return curTemp;
        }
        /// <summary>
        /// 从模版中得到需要的模块内容
        /// </summary>
        /// <param name="tempkey"></param>
        /// <returns></returns>
        private string GetModuleHTML(string tempkey)
        {
            return GetHtml(tempkey, _viewResumeTemplateStr);
        }
        /// <summary>
        /// 正则表达式
        /// </summary>
        /// <param name="tempkey"></param>
        /// <param name="templatestr"></param>
        /// <returns></returns>
        private string GetHtml(string tempkey, string templatestr)
        {
            var match = Regex.Match(templatestr, tempkey);
            if (match.Success)
            {
                return match.Value;
            }
            return string.Empty;
        }

        private void ReplaceViewResumeModule(string tempkey, string attrName)
        {
            _viewResumeTemplateStr = ReplacCommInfo(tempkey, attrName, _viewResumeTemplateStr);
        }

        private void ModifyViewResumeStr(string tempkey, string replacestr, string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                string attrName = "style=display:none";
                replacestr = string.Format(replacestr, tempkey);
                ReplaceViewResumeModule(GetModuleHTML(replacestr), attrName);
            }
            else
            {
                _viewResumeTemplateStr = _viewResumeTemplateStr.Replace(string.Format("【{0}】", tempkey), value);
            }
        }
        #endregion
        /// <summary>
        /// 保存文件,写入文件，并在整个过程中有删除操作
        /// </summary>
        /// <returns></returns>
        private void SaveViewResumeFile()
        {
            string directoryPath = AppDomain.CurrentDomain.BaseDirectory + "CommonTemplate\\Resume\\";
            DirectoryInfo directoryInfo = new DirectoryInfo(directoryPath);
            FileInfo[] files = directoryInfo.GetFiles("*.html");
            FileInfo[] fileInfos = directoryInfo.GetFiles("*.png");
            var filenamestr = string.Format("{0}.html", string.IsNullOrWhiteSpace(_curResume.BoleCode) ? DateTime.Now.ToString("yyyyMMddhhmmssfffffff") : _curResume.BoleCode);
            _curresumeFilepath = Path.Combine(directoryPath, filenamestr);
            try
            {
                FileHelper.WriteFile(Path.Combine(directoryPath, filenamestr), _viewResumeTemplateStr, Encoding.UTF8);
            }
            catch
            {
                FileHelper.WriteFile(Path.Combine(directoryPath, string.Format("{0}.html", DateTime.Now.ToString("yyyyMMddhhmmssfffffff"))), _viewResumeTemplateStr, Encoding.UTF8);
            }
            if (files.Length > 10)
            {
                foreach (var file in files)
                {
                    try
                    {
                        if (file.FullName == _curresumeFilepath)
                        {
                            continue;
                        }
                        file.Delete();
                    }
                    catch
                    {
                    }
                }
            }
            if (fileInfos.Length > 10)
            {
                foreach (var fileInfO in fileInfos)
                {
                    try
                    {
                        if (_viewResumeTemplateStr.IndexOf(fileInfO.Name) > 0)
                        {
                            continue;
                        }
                        fileInfO.Delete();
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// 保存Viewresume临时文件,用于打印和导出
        /// </summary>
        private void SaveViewResumeTempFile()
        {
            string directoryPath = AppDomain.CurrentDomain.BaseDirectory + "CommonTemplate\\Resume\\";
            new DirectoryInfo(directoryPath);
            const string filenamestr = "PrintAndExportViewResume.html";
            _curresumeFilepath = Path.Combine(directoryPath, filenamestr);
            try
            {
                FileHelper.WriteFile(Path.Combine(directoryPath, filenamestr), _viewResumeforPrint, Encoding.UTF8);
            }
            catch
            {
                FileHelper.WriteFile(Path.Combine(directoryPath, string.Format("{0}.html", DateTime.Now.ToString("yyyyMMddhhmmssfffffff"))), _viewResumeforPrint, Encoding.UTF8);
            }
        }

        public string ExportResumeToMht()
        {
            try
            {
                using (SaveFileDialog sf = new SaveFileDialog())
                {
                    sf.Title = "请选择要保存的位置";
                    sf.Filter = @"Mht文件(*.mht)|*.mht";
                    sf.FileName = (_curResume.Name == "匿名简历" ? "简历" : _curResume.Name) + "_" + this._curResume.BoleCode + ".mht";
                    sf.OverwritePrompt = false;
                    sf.FileOk +=new System.ComponentModel.CancelEventHandler(sf_FileOk);
                    if (sf.ShowDialog() == DialogResult.OK)
                    {
                        return WebbrowserUtil.SaveToMht(webBrowser1, sf.FileName, new Uri(_curresumeFilepath));
                    }
                    return string.Empty;
                }
            }
            catch
            {
                MessBoxHelper.MessBoxCatchException("导出简历失败", "请在试下导出一次", null, "此失败可能的原因如下:", "  1.文件名称不支持\r\n" + "  2.文件名称过长\r\n" + "  3.文件目录不存在\r\n" + "  4.目录没有权限");
                return string.Empty;
            }
        }

        void sf_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SaveFileDialog sf = (SaveFileDialog)sender;
            if (File.Exists(sf.FileName))
            {//mht文件已存在
                if (MessBoxHelper.MessBoxQuestion("【" + sf.FileName + "】" + "\r\n", "文件已经存在,是否替换原有文件!") == DialogResult.No)
                {
                    e.Cancel = true;
                }
            } 
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            webBrowser1.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(500, 450);
            this.webBrowser1.TabIndex = 0;
            // 
            // ViewResumeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.webBrowser2);
            this.Name = "ViewResumeControl";
            this.Size = new System.Drawing.Size(500, 450);
            this.ResumeLayout(false);
            // 
            // webBrowser2
            // 
            this.webBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser2.Location = new System.Drawing.Point(0, 0);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new System.Drawing.Size(500, 450);
            this.webBrowser2.TabIndex = 1;
            this.webBrowser2.Visible = false;
        }

        #endregion
    }
}
