/*
 * Builds an editable resume page as one HTML string, shows it in an embedded WebBrowser, and reads
 * the user's edits back from the live page into a Resume object. SetContorlValue stores the resume
 * and candidate list, resets the shared `display` text to a template, and runs a fixed chain of
 * Set* steps; each step finds blocks in `display` by regex and rewrites them. ShowHtml then writes
 * `display` to a file and navigates to it. When loading finishes, the DocumentCompleted handler
 * attaches click handlers for adding and deleting rows, choosing a photo and opening the
 * attachment. Reading CurrentResume queries the document by element id and rebuilds the work and
 * education lists. The fields workIdx and eduIdx carry numbering from rendering into later added
 * rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.HR.Common;
using System.Text.RegularExpressions;
using DravoNex.renveTra.AddinAccess;

namespace DravoNex.renveTra.HR.Controls
{
    /// <summary>
    /// 简历详细信息修改界面
    /// </summary>
    public class EditResumeControl : UserControl
    {
        private const string Separator = "&nbsp;|&nbsp;";

        /// <summary>
        /// Next number substituted into work-experience blocks. It starts at 1 and is incremented
        /// once per rendered or added block.
        /// </summary>
        private int workIdx;
        /// <summary>
        /// Next number for education blocks. It is handled the same way as workIdx but by
        /// SetEduControlValue and the addedu button.
        /// </summary>
        private int eduIdx;
        /// <summary>
        /// Scroll offset saved by InnerAdd_Click and restored on the next DocumentCompleted. A
        /// value of 0 means nothing is waiting to be restored.
        /// </summary>
        private int onScrollBar;
        /// <summary>
        /// Path of a photo picked in the upload dialog. It stays empty until a pick succeeds, and
        /// CurrentResume reads a photo only when it is non-empty.
        /// </summary>
        private string ImagePath;
        /// <summary>
        /// File that ShowHtml writes `display` into before navigating. It is reused, so each render
        /// overwrites the last one.
        /// </summary>
        private string temphtmlFile;
        /// <summary>
        /// File that the stored photo bytes are saved to, so that the page can point an image at a
        /// local path.
        /// </summary>
        private string tempImgFile;
        /// <summary>
        /// The HTML under construction. Every Set* step reads it, mostly via GetString, and
        /// replaces it with a rewritten copy.
        /// </summary>
        private string display;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser webBrowser;

        /// <summary>
        /// 构造函数
        /// </summary>
        public EditResumeControl()
        {
            // InitializeComponent must run first because it creates webBrowser, which the lines
            // below configure.
            InitializeComponent();
            workIdx = 1;
            eduIdx = 1;
            ImagePath = string.Empty;
            // Both temporary files live in the Config folder under the application base directory,
            // and every instance of this control uses the same two paths.
            temphtmlFile = System.AppDomain.CurrentDomain.BaseDirectory + @"Config\resume.html";
            tempImgFile = System.AppDomain.CurrentDomain.BaseDirectory + @"Config\imagepic.png";
            display = string.Empty;

            // Script errors on the page raise no dialogs, and the browser's own right-click menu
            // is not shown.
            webBrowser.ScriptErrorsSuppressed = true;
            webBrowser.IsWebBrowserContextMenuEnabled = false;
            // Handlers are attached on every load because each navigation produces new DOM
            // elements. Each attachment first removes the same handler, so repeated loads never
            // leave a button firing twice.
            webBrowser.DocumentCompleted += ((a,b)=>
                {
                    #region 事件代理
                    // DocumentCompleted can be raised before the whole document is ready. Wiring
                    // happens only once the ReadyState reports Complete.
                    if (webBrowser.ReadyState == WebBrowserReadyState.Complete)
                    {
                        //删除操作
                        HtmlElementCollection htmlColtion = webBrowser.Document.GetElementsByTagName("a");
                        var item = (from x in htmlColtion.Cast<HtmlElement>()
                                   where x.GetAttribute("name") == "delwork"
                                   select x).SingleOrDefault();
                        //删除操作
                        HtmlElementCollection links = webBrowser.Document.Links;
                        // Links can be empty when the page holds no anchors; in that case the edit
                        // and delete wiring is skipped.
                        if (links != null && links.Count > 0)
                        {
                            // Anchors named "edit" get InnerEdit_Click, which removes the element
                            // whose id is in the anchor's tag attribute.
                            var query = from x in links.Cast<HtmlElement>()
                                        where x.GetAttribute("name") == "edit"
                                        select x;

                            List<HtmlElement> LinksList = query.ToList<HtmlElement>();
                            foreach (HtmlElement htel in LinksList)
                            {
                                htel.Click -= new HtmlElementEventHandler(this.InnerEdit_Click);
                                htel.Click += new HtmlElementEventHandler(this.InnerEdit_Click);
                            }
                            // Anchors named "del" are bound to the same removal handler as the
                            // "edit" anchors.
                            query = from x in links.Cast<HtmlElement>()
                                    where x.GetAttribute("name") == "del"
                                    select x;
                            LinksList = query.ToList<HtmlElement>();
                            foreach (HtmlElement htel in LinksList)
                            {
                                htel.Click -= new HtmlElementEventHandler(this.InnerEdit_Click);
                                htel.Click += new HtmlElementEventHandler(this.InnerEdit_Click);
                            }
                        }

                        // Both add buttons share InnerAdd_Click, which tells them apart by element
                        // Id.
                        HtmlElement btadd = webBrowser.Document.GetElementById("addwork");
                        if (btadd != null)
                        {
                            btadd.Click -= new HtmlElementEventHandler(this.InnerAdd_Click);//移除先前绑定的事件，防止刷新多次执行
                            btadd.Click += new HtmlElementEventHandler(this.InnerAdd_Click);
                        }

                        HtmlElement btaddedu = webBrowser.Document.GetElementById("addedu");
                        if (btaddedu != null)
                        {
                            btaddedu.Click -= new HtmlElementEventHandler(this.InnerAdd_Click);
                            btaddedu.Click += new HtmlElementEventHandler(this.InnerAdd_Click);
                        }

                        // The photo button opens the file dialog; the download link opens the
                        // attachment file.
                        HtmlElement uploadphoto = webBrowser.Document.GetElementById("uploadphoto");
                        if (uploadphoto != null)
                        {
                            uploadphoto.Click -= new HtmlElementEventHandler(uploadphoto_Click);
                            uploadphoto.Click += new HtmlElementEventHandler(uploadphoto_Click);
                        }

                        HtmlElement download = webBrowser.Document.GetElementById("download");
                        if (download != null)
                        {
                            download.Click -= new HtmlElementEventHandler(dowloadButton_Click);
                            download.Click += new HtmlElementEventHandler(dowloadButton_Click);
                        }

                        //刷新后恢复到先前的滚动位置
                        if (onScrollBar > 0)
                        {
                            // Restores the offset saved before the page changed, then clears it so
                            // later loads do not jump again.
                            webBrowser.Document.Window.ScrollTo(0, onScrollBar);
                            onScrollBar = 0;
                        }
                        #endregion
                    }
                });
        }

        #region 保存代理操作
        /// <summary>
        /// 打开简历附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dowloadButton_Click(object sender, HtmlElementEventArgs e)
        {
            // The sender is the clicked link. Its value attribute is expected to hold a file
            // system path to the attachment.
            HtmlElement element = sender as HtmlElement;
            if (element != null)
            {
                string attachMentFile = element.GetAttribute("value");
                if (System.IO.File.Exists(attachMentFile))
                {
                    // Process.Start with a file path opens it in whatever application the shell
                    // associates with its extension.
                    System.Diagnostics.Process.Start(attachMentFile);
                }
                else
                {
                    // An empty value and a path that does not exist both end up here.
                    MessBoxHelper.MessBoxInfo("找不到该附件！", "提示", MessageBoxButtons.OK, MessBoxIcons.Info);
                }
            }
        }

        /// <summary>
        /// 打开文件选择框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void uploadphoto_Click(object sender, HtmlElementEventArgs e)
        {
            // Only one file may be picked, limited to jpg, gif and png.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = false;
            dialog.Title = "请选择照片";
            dialog.Filter = "图像文件(*.jpg;*.gif;*.png)|*.jpg;*.gif;*.png";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string imagePath = dialog.FileName;
                FileInfo fi = new FileInfo(imagePath);
                // 102400 bytes is 100 × 1024, so a 150 KB file (153600 bytes) is rejected. After
                // the message the method calls itself to reopen the dialog; pressing Cancel there
                // ends the loop.
                if (fi.Length > 102400)//限定100k在范围之内
                {
                    MessBoxHelper.MessBoxInfo("您选择的文件过大，请选择小于100K的图片作为您的简历照片！", "提示！", MessageBoxButtons.OK, MessBoxIcons.Info);
                    uploadphoto_Click(null, null);//打开文件对话框
                    return;
                }
                // The preview image element "logimg" must exist. ImagePath is only recorded when
                // it does, so the saved photo always matches the preview.
                HtmlElement img = webBrowser.Document.GetElementById("logimg");
                if (img != null)
                {
                    ImagePath = imagePath;
                    // Only the path is stored at this point. The bytes are read from disk later,
                    // when CurrentResume calls GetHtmlElementImage.
                    img.SetAttribute("src", imagePath);
                }
            }
        }

        /// <summary>
        /// 按钮操作，删除对应的经历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void InnerEdit_Click(object sender, HtmlElementEventArgs e)
        {
            // BeginInvoke posts the removal to the control's message queue. It therefore runs
            // after this click handler returns, not while the element's own click event is still
            // being processed.
            this.BeginInvoke(new Action(delegate()
            {
                HtmlElement element = sender as HtmlElement;
                if (element != null)
                {
                    // The tag attribute names the block to drop; for the work template it is, for
                    // example, 'workexperience_3'. Clearing OuterHtml removes that whole element
                    // from the document.
                    string eleId = element.GetAttribute("tag");
                    webBrowser.Document.GetElementById(eleId).OuterHtml = "";
                }
            }));
        }

        /// <summary>
        /// 新增工作经历或教育经历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void InnerAdd_Click(object sender, HtmlElementEventArgs e)
        {
            // The element Id decides which template is inserted. Any other Id inserts nothing, but
            // the scroll position is still recorded.
            HtmlElement element = sender as HtmlElement;
            if (element != null)
            {
                HtmlElement parentElement = null;
                // An element created with an empty tag name serves as a wrapper whose InnerHtml
                // receives the filled template.
                HtmlElement htmlElement = webBrowser.Document.CreateElement("");
                switch (element.Id)
                {
                    case "addwork":
                        // Every #index# becomes the current workIdx; with workIdx 3, the ids
                        // become workexperience_3, work_company_3 and so on. Whatever ResV2.模板占位正则
                        // then matches is stripped from the text.
                        htmlElement.InnerHtml =
                            Regex.Replace(
                                    resumeWorkeducationTemplate
                                        .Replace("#index#", workIdx.ToString()), ResV2.模板占位正则,
                                    string.Empty);
                        parentElement = webBrowser.Document.GetElementById(ResV2.工作经历容器);

                        // BeforeBegin places the new block just before the container element, as
                        // its preceding sibling. workIdx is then advanced so that the next added
                        // block gets a fresh number.
                        parentElement.InsertAdjacentElement(HtmlElementInsertionOrientation.BeforeBegin, htmlElement);
                        workIdx++;
                        break;
                    case "addedu":
                        htmlElement.InnerHtml =
                            Regex.Replace(
                                    resumeEductionTemplate
                                        .Replace("#index#", eduIdx.ToString()), ResV2.模板占位正则,
                                    string.Empty);
                        parentElement = webBrowser.Document.GetElementById(ResV2.教育经历容器);

                        // Same as the work branch, but using the education container and the
                        // eduIdx counter.
                        parentElement.InsertAdjacentElement(HtmlElementInsertionOrientation.BeforeBegin, htmlElement);
                        eduIdx++;
                        break;
                }

                //记录滚动位置，刷新后恢复
                onScrollBar = int.Parse(webBrowser.Document.GetElementsByTagName(ResV2.滚动标签)[0].ScrollTop.ToString());
            }
        }

        /// <summary>
        /// 预编写好的工作经历模板
        /// </summary>
        private const string resumeWorkeducationTemplate = @"<table width='97%' class='tab_con' id='workexperience_#index#'>
                        <tr>
                            <th width='75'>
                                工作经历
                            </th>
                            <th>
                                <a href='###' class='det' name='deletework' tag='workexperience_#index#' id='delework_#index#' >删除</a>
                            </th>
                        </tr>
                        <tr>
                            <td valign='top'>
                                工作时间：
                            </td>
                            <td>
                                <input type='text' class='Wdate' onfocus=""WdatePicker({dateFmt:'yyyy-MM-dd',isShowToday:false})"" value='#datefrom#' id='work_datefrom_#index#' />
                                <span class='mlr10'>到</span>
                                <input type='text' class='Wdate' onfocus=""WdatePicker({dateFmt:'yyyy-MM-dd',isShowToday:false})"" value='#dateto#' id='work_dateto_#index#'/>
                                <label class='mlr10'>
                                    <input class='ipt_rad' name='all' type='checkbox' id='work_datetonow_#index#' />
                                    至今</label>
                            </td>
                        </tr>
                        <tr>
                            <td valign='top'>
                                公司名称：
                            </td>
                            <td>
                                <input class='ipt_txt'  id='work_company_#index#' value='#company#' />
                                <span class='mlr10'>职位：<input class='ipt_txt' id='work_position_#index#' value='#position#' /></span> 
                                <span>月薪：<input class='ipt_txt' id='work_salary_#index#'  value='#salary#' /></span>
                            </td>
                        </tr>
                        <tr>
                            <td valign='top'>
                                工作描述：
                            </td>
                            <td>
                                <textarea class='ipt_area' name='saytext' cols='65' rows='10' id='work_description_#index#'>#description#</textarea>
                            </td>
                        </tr>
                    </table>";
        /// <summary>
        /// 预编写好的教育经历模板
        /// </summary>
        private const string resumeEductionTemplate = @"<table width='97%' class='tab_con' id='education_#index#'>
                        <tr>
                            <th width='75'>
                                教育经历
                            </th>
                            <th>
                                <a href='###' class='det' name='deleteedu'  tag='education_#index#' id='deleedu_#index#'>删除</a>
                            </th>
                        </tr>
                        <tr>
                            <td valign='top'>
                                时 间：
                            </td>
                            <td>
                                <input type='text' class='Wdate' onfocus=""WdatePicker({dateFmt:'yyyy-MM-dd',isShowToday:false})"" value='#begintime#' id='edu_datefrom_#index#' />
                                <span class='mlr10'>到</span>
                                <input type='text' class='Wdate' onfocus=""WdatePicker({dateFmt:'yyyy-MM-dd',isShowToday:false})"" value='#endtime#' id='edu_dateto_#index#'/>
                                <label class='mlr10' for='edu_datetonow_#index#'>
                                    <input class='ipt_rad' name='all' type='checkbox' id='edu_datetonow_#index#'  />至今</label>
                            </td>
                        </tr>
                        <tr>
                            <td valign='top'>
                                专 业：
                            </td>
                            <td>
                                <input class='ipt_txt' id='edu_major_#index#' value='#major#' />
                                <span class='mlr10'>学校：<input class='ipt_txt' id='edu_schoolname_#index#' value='#schoolname#' /></span>
                                <span>学历：<input class='ipt_txt' id='edu_degree_#index#' value='#degree#' /></span>
                            </td>
                        </tr>
                        <tr>
                            <td valign='top'>
                                专业描述：
                            </td>
                            <td>
                                <textarea class='ipt_area' name='saytext' cols='65' rows='10' id='edu_description_#index#'>#description#</textarea>
                            </td>
                        </tr>
                    </table>";
        #endregion

        /// <summary>
        /// 标记简历是否为手工录入
        /// </summary>
        public bool IsManuallyCreate { get; set; }
        /// <summary>
        /// 当前界面保存的简历，在当前简历进行修改
        /// </summary>
        public Resume CurrentResume
        {
            // Each read writes the page's current values onto resumeResurce and returns it.
            // SetContorlValue must have run and the page must be loaded first, and UpdateTime is
            // set to now on every read.
            get
            {
                // Members not assigned below, such as ResumeId and Code, keep whatever the resume
                // passed to SetContorlValue held.
                Resume resume = resumeResurce;
                resume.UpdateTime = DateTime.Now;
                // GetHtmlElementValue returns -1 when neither of its patterns matches, and that -1
                // is cast into the enum as is.
                resume.Source = (ResumeSource)GetHtmlElementValue(ResV2.来源值);
                resume.CreateType = (ResumeCreateType)GetHtmlElementValue(ResV2.创建方式值);
                resume.Name = GetHtmlElementInnerText(ResV2.姓名);
                resume.MobilePhone = GetHtmlElementInnerText(ResV2.手机号码);
                resume.Email = GetHtmlElementInnerText(ResV2.邮箱);
                resume.Residency = GetHtmlElementInnerText(ResV2.居住地);
                resume.HuKou = GetHtmlElementInnerText(ResV2.户口);
                resume.YrsofExperience = GetHtmlElementInnerText(ResV2.工作年限);
                resume.GraduationColleges = GetHtmlElementInnerText(ResV2.毕业院校);
                resume.Education = GetHtmlElementInnerText(ResV2.最高学历);
                resume.Major = GetHtmlElementInnerText(ResV2.专业);
                // A value of 1 maps to ResV2.男 and anything else, -1 included, maps to ResV2.女.
                // This mirrors SetBaseControlValue, which selects 2 for ResV2.女 and 1 otherwise.
                resume.Gender = GetHtmlElementValue(ResV2.性别) == 1 ? ResV2.男 : ResV2.女;
                resume.Married = GetHtmlElementValue(ResV2.婚姻状况);
                resume.DateofBirth = GetHtmlElementDateTime(ResV2.出生日期);
                // The photo is replaced only after a new file was picked in this session;
                // otherwise the existing Photo bytes are kept.
                if (!string.IsNullOrWhiteSpace(ImagePath))
                {
                    resume.Photo = GetHtmlElementImage();
                }
                resume.InterviewPosition = GetHtmlElementInnerText(ResV2.意向职位);
                resume.CanStart = GetHtmlElementInnerText(ResV2.到岗时间);
                resume.DesiredSalary = GetHtmlElementInnerText(ResV2.期望薪资);
                resume.EmploymentType = GetHtmlElementInnerText(ResV2.工作类型);
                resume.DesiredLocation = GetHtmlElementInnerText(ResV2.期望地点);
                resume.DesiredIndustry = GetHtmlElementInnerText(ResV2.期望行业);
                resume.DesiredPosition = GetHtmlElementInnerText(ResV2.期望职位);
                // These long-text sections are taken as the element's InnerText, so any markup
                // typed into them is not kept.
                resume.SelfAssessment = GetHtmlElementInnerHTML(ResV2.自我评价);
                resume.PrefessionalSkill = GetHtmlElementInnerHTML(ResV2.专业技能);
                resume.WorkDetail = GetHtmlElementInnerHTML(ResV2.工作表现);
                resume.LanguageSkill = GetHtmlElementInnerHTML(ResV2.语言技能);
                resume.Training = GetHtmlElementInnerHTML(ResV2.培训教育);
                resume.Remark = GetHtmlElementInnerHTML(ResV2.其他要说);
                // Both lists are rebuilt entirely from the DOM, so rows deleted on the page
                // disappear and blank rows are filtered out.
                resume.ResumeWorkExperienceList = GetHtmlWorkControlToList();
                resume.ResumeEduExperienceList = GetHtmlEduControlToList();

                return resume;
            }
        }
        /// <summary>
        /// The resume being edited. It is the source for rendering and the object that
        /// CurrentResume fills.
        /// </summary>
        private Resume resumeResurce;
        /// <summary>
        /// Candidates whose interviews feed the recruitment history section. It may be null.
        /// </summary>
        private IList<Entities.Candidate> candidateGuid;
        /// <summary>
        /// 对当前简历赋值
        /// </summary>
        /// <param name="resume">resume</param>
        /// <param name="candidates">填充在职位中对应的候选人列表</param>
        public void SetContorlValue(Resume resume, IList<Entities.Candidate> candidates = null)
        {
            // workIdx and eduIdx are not reset here. A second call therefore continues numbering
            // from where the previous render and any added rows left off.
            resumeResurce = resume;
            candidateGuid = candidates;
            // `display` restarts from the ResV2.编辑简历 template. Each following step sees the text
            // left by the steps before it, so their order determines which patterns still match.
            display = ResV2.编辑简历;
            SetResumeDate();
            SetLinkControlValue();
            SetBaseControlValue();
            SetCommonControlValue();
            SetWorkControlValue();
            SetEduControlValue();
            SetCustomControlValue();
            // ShowHtml runs last and writes out the finished text; the page appears only after
            // navigation completes.
            ShowHtml();
        }

        /// <summary>
        /// 特殊处理
        /// </summary>
        private void SetResumeDate()
        {
            // Every occurrence of ResV2.更新日期值 becomes today's date as a four-digit year, two-digit
            // month and two-digit day joined by hyphens.
            display = display.Replace(ResV2.更新日期值, DateTime.Now.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// 在职位中的候选人信息
        /// </summary>
        private void SetCustomControlValue()
        {
            // For a manually created resume, the two matched blocks are replaced with fixed
            // content and no interview history is built.
            if (IsManuallyCreate)
            {
                ReplaceHtmlCntrol(GetString(ResV2.在职位中正则), ResV2.在职位中替换);
                ReplaceHtmlCntrol(GetString(ResV2.面试职位正则), ResV2.面试职位替换);
            }
            else
            {
                IList<CandidateInterview> candidateInterview;
                bool judge = true;
                string strFun = string.Empty;
                string strTime = string.Empty;
                string strReg1 = ResV2.内容_面试;
                // strReg is the text that display holds for the ResV2.内容_面试 pattern, and it serves
                // as a per-interview template. strReg3 does the same job for ResV2.内容_面试要求.
                string strReg = GetString(strReg1);
                string strReg2 = ResV2.内容_面试要求;
                string strReg3 = GetString(strReg2);
                // With a null or empty candidate list, control falls through to the four fixed
                // replacements at the end.
                if (candidateGuid != null && candidateGuid.Count > 0)
                {
                    // Candidates are processed oldest first by CreateTime.
                    candidateGuid = candidateGuid.Cast<Entities.Candidate>().OrderBy(e => e.CreateTime).ToList();
                    // This local counter starts at 0 and is incremented before each interview, so
                    // the first interview is numbered 1. It hides the field workIdx, which is
                    // therefore left untouched here.
                    int workIdx = 0;
                    foreach (Entities.Candidate candidate in candidateGuid)
                    {
                        candidateInterview = candidate.CandidateInterviews;
                        if (candidateInterview != null && candidateInterview.Count > 0)
                        {
                            // Interviews are processed in InterviewNumber order.
                            candidateInterview = candidateInterview.Cast<CandidateInterview>().OrderBy(e => e.Interview.InterviewNumber).ToList();
                            foreach (CandidateInterview ca in candidateInterview)
                            {
                                workIdx++;
                                // judge stays true until the first entry of type 开始面试 or 一面或二面 is
                                // written directly into display. Later entries of those types are
                                // appended to strFun instead.
                                if (ca.Interview.Type.StatusId == (int)Enter_InterviewType.开始面试)
                                {
                                    strTime = ca.Interview.InterviewTime.ToString(ResV2.月日) + Constants.STATUS_SEPARATOR + ca.Interview.InterviewJobPosition.Name;
                                    if (judge)
                                    {
                                        // Placeholder ResV2.内联 followed by
                                        // Constants.STATUS_SEPARATOR becomes the counter, and
                                        // ResV2.时间 becomes the date and position text.
                                        display = display.Replace(ResV2.内联 + Constants.STATUS_SEPARATOR, workIdx.ToString()).Replace(ResV2.时间, strTime);
                                        ReplaceHtmlCntrol(GetString(string.Format(ResV2.字符, workIdx)), ResV2.大王);
                                        judge = false;
                                        continue;
                                    }
                                    else
                                    {
                                        // A fresh copy of strReg is appended each time. Replace
                                        // acts on the whole accumulated string, but earlier copies
                                        // have already had their placeholders filled, so in effect
                                        // only the new copy changes.
                                        strFun += strReg;
                                        strFun = strFun.Replace(ResV2.内联 + Constants.STATUS_SEPARATOR, workIdx.ToString()).Replace(ResV2.时间, strTime);
                                        // GetMatch finds this counter's block inside strFun, and
                                        // ReplaceHtml injects ResV2.大大 into it.
                                        strFun = ReplaceHtml(GetMatch(string.Format(ResV2.表字, workIdx), strFun), ResV2.大大, strFun);
                                        continue;

                                    }
                                }
                                if (ca.Interview.Type.StatusId == (int)Enter_InterviewType.一面或二面)
                                {
                                    // The time text joins the ResV2.月日时 date, the round number
                                    // formatted through ResV2.轮第一面二面, and the position name.
                                    strTime = ca.Interview.InterviewTime.ToString(ResV2.月日时) + Constants.STATUS_SEPARATOR
                                        + string.Format(ResV2.轮第一面二面, ca.Interview.InterviewNumber)
                                        + ResV2.时间分 + ca.Interview.InterviewJobPosition.Name;
                                    if (judge)
                                    {
                                        display = display.Replace(ResV2.内联 + Constants.STATUS_SEPARATOR, workIdx.ToString()).Replace(ResV2.时间, strTime);
                                        // Without a comment the block just gets ResV2.小明. With
                                        // one, the interviewer's name and the comment, converted
                                        // to HTML, are written into display.
                                        if (string.IsNullOrWhiteSpace(ca.Comment))
                                        {
                                            ReplaceHtmlCntrol(GetString(string.Format(ResV2.字符丰, workIdx)), ResV2.小明);
                                        }
                                        else
                                        {
                                            display = display.Replace(ResV2.轮大明, ResV2.小明大明);
                                            display = display.Replace(ResV2.大话, ResV2.接口 + ca.InterviewerName
                                                + ResV2.感觉 + StaticUtility.ConvertToHtmlString(ca.Comment));
                                        }
                                        judge = false;
                                        continue;
                                    }
                                    else
                                    {
                                        strFun += strReg;
                                        strFun = strFun.Replace(ResV2.内联 + Constants.STATUS_SEPARATOR, workIdx.ToString()).Replace(ResV2.时间, strTime);
                                        if (string.IsNullOrWhiteSpace(ca.Comment))
                                        {
                                            strFun = ReplaceHtml(GetMatch(string.Format(ResV2.表字宋, workIdx), strFun), ResV2.小丽, strFun);
                                        }
                                        else
                                        {
                                            // When a comment exists, the strReg3 template is
                                            // appended as well and filled with the interviewer's
                                            // name and comment.
                                            strFun += strReg3;
                                            strFun = strFun.Replace(ResV2.大暗, ResV2.小丽小明);
                                            strFun = strFun.Replace(ResV2.大话, ResV2.接口 + ca.InterviewerName
                                                + ResV2.感觉 + StaticUtility.ConvertToHtmlString(ca.Comment));
                                        }
                                    }
                                    // Both branches of a 一面或二面 entry end here, so the checks for
                                    // later types are skipped.
                                    continue;
                                }
                                // 笔试 entries always go to strFun and use the ResV2.月日时分秒 time
                                // format.
                                if (ca.Interview.Type.StatusId == (int)Enter_InterviewType.笔试)
                                {
                                    strFun += strReg;
                                    strTime = ca.Interview.InterviewTime.ToString(ResV2.月日时分秒) + Constants.STATUS_SEPARATOR
                                        + ca.Interview.InterviewJobPosition.Name;
                                    strFun = strFun.Replace(ResV2.内联 + Constants.STATUS_SEPARATOR, workIdx.ToString()).Replace(ResV2.时间, strTime);
                                    strFun = ReplaceHtml(GetMatch(string.Format(ResV2.字符丽, workIdx), strFun), ResV2.小红, strFun);
                                    continue;
                                }
                                // 测试 entries add the strReg3 block only when the interview has a
                                // Description. Otherwise ResV2.小红红 is injected into the entry's
                                // block.
                                if (ca.Interview.Type.StatusId == (int)Enter_InterviewType.测试)
                                {
                                    strFun += strReg;
                                    strTime = ca.Interview.InterviewTime.ToString(ResV2.月日时分秒) + Constants.STATUS_SEPARATOR
                                        + ca.Interview.InterviewJobPosition.Name;
                                    strFun = strFun.Replace(ResV2.内联 + Constants.STATUS_SEPARATOR, workIdx.ToString()).Replace(ResV2.时间, strTime);
                                    if (string.IsNullOrWhiteSpace(ca.Interview.Description))
                                    {
                                        strFun = ReplaceHtml(GetMatch(string.Format(ResV2.字符王, workIdx), strFun), ResV2.小红红, strFun);
                                    }
                                    else
                                    {
                                        strFun = strFun.Replace(ResV2.大暗, ResV2.小红红小明);
                                        strFun += strReg3;
                                        strFun = strFun.Replace(ResV2.大梅, ca.Interview.Description);
                                    }
                                    continue;
                                }
                                // 其他 entries show only the time, with no position name.
                                if (ca.Interview.Type.StatusId == (int)Enter_InterviewType.其他)
                                {
                                    strFun += strReg;
                                    strTime = ca.Interview.InterviewTime.ToString(ResV2.月日时) + Constants.STATUS_SEPARATOR;
                                    strFun = strFun.Replace(ResV2.内联 + Constants.STATUS_SEPARATOR, workIdx.ToString()).Replace(ResV2.时间, strTime);
                                    strFun = ReplaceHtml(GetMatch(string.Format(ResV2.字符册, workIdx), strFun), ResV2.小李, strFun);
                                    continue;

                                }
                            }
                            // After a candidate's interviews are handled, the cleanup below is
                            // skipped. That cleanup therefore applies only to candidates without
                            // interviews.
                            continue;
                        }
                        display = display.Replace(ResV2.大王玉, ResV2.大王大明);
                        display = display.Replace(ResV2.装, string.Empty);
                        display = display.Replace(ResV2.补充, string.Empty);
                        display = display.Replace(ResV2.镇, string.Empty);
                    }
                    // All entries after the first one written directly replace ResV2.招聘流程; strFun
                    // is empty if there were none. The early return keeps the no-candidate
                    // replacements from running.
                    display = display.Replace(ResV2.招聘流程, strFun);
                    return;
                }
                // Reached only when there are no candidates at all.
                display = display.Replace(ResV2.鲁, ResV2.军);
                display = display.Replace(ResV2.丽, string.Empty);
                display = display.Replace(ResV2.队, string.Empty);
                display = display.Replace(ResV2.张, string.Empty);
            }
        }

        /// <summary>
        /// 处理简历中的教育经历
        /// </summary>
        private void SetEduControlValue()
        {
            // Builds one block per education entry from ResV2.三明 and concatenates them. The result
            // replaces ResV2.教育经历占位, or an empty string when the list is null or empty.
            IList<ResumeEduExperience> resumeEduExperienceList = resumeResurce.ResumeEduExperienceList;
            string strEduFun = string.Empty;
            string strEduFuns = string.Empty;
            string strEduReplace = string.Empty;
            if (resumeEduExperienceList != null && resumeEduExperienceList.Count > 0)
            {
                foreach (ResumeEduExperience s in resumeEduExperienceList)
                {
                    // Each block is numbered with eduIdx, which continues from its current value;
                    // the first render after construction numbers the blocks 1, 2, 3 and so on.
                    strEduFun += ResV2.三明.Replace(ResV2.内联3 + Constants.STATUS_SEPARATOR, eduIdx.ToString());
                    // A missing BeginTime leaves the field empty; otherwise the date is formatted
                    // with ResV2.月.
                    strEduFun = strEduFun.Replace(ResV2.字符32, (!s.BeginTime.HasValue ? string.Empty : s.BeginTime.Value.ToString(ResV2.月)));
                    if (!s.EndTime.HasValue)
                    {
                        // With no end time, the date placeholder is cleared. This entry's block is
                        // then found by a pattern built from ResV2.表33, the index and ResV2.中, and
                        // inside that block ResV2.红 becomes ResV2.蓝.
                        strEduFun = strEduFun.Replace(ResV2.字符33, string.Empty);
                        strEduFuns = GetMatch(ResV2.表33 + eduIdx + ResV2.中, strEduFun);
                        strEduReplace = strEduFuns.Replace(ResV2.红, ResV2.蓝);
                        strEduFun = StaticUtility.ReplaceEx(strEduFun, strEduFuns, strEduReplace);
                    }
                    else
                    {
                        strEduFun = strEduFun.Replace(ResV2.强, s.EndTime.Value.ToString(ResV2.金));
                    }
                    // HtmlEncode makes the data display as text rather than markup; "R&D", for
                    // example, becomes "R&amp;D".
                    strEduFun = strEduFun.Replace(ResV2.开心, WebUtility.HtmlEncode(s.SchoolName));
                    strEduFun = strEduFun.Replace(ResV2.开学典礼, WebUtility.HtmlEncode(s.Major));
                    strEduFun = strEduFun.Replace(ResV2.大大大, WebUtility.HtmlEncode(s.Degree));
                    // RemoveHtmlTitle is applied to the description before it is encoded.
                    strEduFun = strEduFun.Replace(ResV2.大火, WebUtility.HtmlEncode(StaticUtility.RemoveHtmlTitle(s.Description)));
                    // eduIdx advances once per entry, so the next block and any later added row
                    // get a new number.
                    eduIdx++;
                }
            }
            display = display.Replace(ResV2.教育经历占位, strEduFun);
        }

        /// <summary>
        /// 处理简历中的工作经历
        /// </summary>
        private void SetWorkControlValue()
        {
            // Works like the education step but uses ResV2.三个, workIdx and the work-specific
            // placeholders. The result replaces ResV2.工作经历占位.
            IList<ResumeWorkExperience> tmpWorkExperienceList = resumeResurce.ResumeWorkExperienceList;
            string strWorkFun = string.Empty;
            string strWorkFuns = string.Empty;
            string strWorkReplace = string.Empty;
            if (tmpWorkExperienceList != null && tmpWorkExperienceList.Count > 0)
            {
                foreach (ResumeWorkExperience s in tmpWorkExperienceList)
                {
                    strWorkFun += ResV2.三个.Replace(ResV2.内联2 + Constants.STATUS_SEPARATOR, workIdx.ToString());
                    strWorkFun = strWorkFun.Replace(ResV2.琅琊, !s.DateFrom.HasValue ? string.Empty : s.DateFrom.Value.ToString(ResV2.年月日));
                    if (!s.DateTo.HasValue)
                    {
                        // A missing DateTo clears the end-date placeholder, and inside this
                        // entry's block ResV2.天氣預 is swapped for ResV2.狗仔队党.
                        strWorkFun = strWorkFun.Replace(ResV2.天下, string.Empty);
                        strWorkFuns = GetMatch(ResV2.缺去年 + workIdx + ResV2.狗屁党, strWorkFun);
                        strWorkReplace = strWorkFuns.Replace(ResV2.天氣預, ResV2.狗仔队党);
                        strWorkFun = StaticUtility.ReplaceEx(strWorkFun, strWorkFuns, strWorkReplace);
                    }
                    else
                    {
                        strWorkFun = strWorkFun.Replace(ResV2.东南西, s.DateTo.Value.ToString(ResV2.年月日));
                    }
                    strWorkFun = strWorkFun.Replace(ResV2.中美, WebUtility.HtmlEncode(s.Company));
                    strWorkFun = strWorkFun.Replace(ResV2.北东, WebUtility.HtmlEncode(s.Position));
                    // The Saray property is written into the ResV2.中华 placeholder, HTML-encoded
                    // like the other text fields.
                    strWorkFun = strWorkFun.Replace(ResV2.中华, WebUtility.HtmlEncode(s.Saray));
                    strWorkFun = strWorkFun.Replace(ResV2.内联版, WebUtility.HtmlEncode(StaticUtility.RemoveHtmlTitle(s.Description)));
                    workIdx++;
                }
            }
            display = display.Replace(ResV2.工作经历占位, strWorkFun);
        }

        /// <summary>
        /// 给工作描述自定义部分赋值
        /// </summary>
        private void SetCommonControlValue()
        {
            // string.Format puts each section id into the ResV2.标签xxx pattern. GetString returns
            // the first matching block, or an empty string, and FillHtmlContent fills it.
            var pattern = ResV2.标签xxx;
            FillHtmlContent(GetString(string.Format(pattern, ResV2.自我评价)), StaticUtility.RemoveHtmlTitle(resumeResurce.SelfAssessment));
            FillHtmlContent(GetString(string.Format(pattern, ResV2.专业技能)), StaticUtility.RemoveHtmlTitle(resumeResurce.PrefessionalSkill));
            FillHtmlContent(GetString(string.Format(pattern, ResV2.工作表现)), StaticUtility.RemoveHtmlTitle(resumeResurce.WorkDetail));
            FillHtmlContent(GetString(string.Format(pattern, ResV2.语言技能)), StaticUtility.RemoveHtmlTitle(resumeResurce.LanguageSkill));
            FillHtmlContent(GetString(string.Format(pattern, ResV2.培训教育)), StaticUtility.RemoveHtmlTitle(resumeResurce.Training));
            FillHtmlContent(GetString(string.Format(pattern, ResV2.其他要说)), StaticUtility.RemoveHtmlTitle(resumeResurce.Remark));

            // The attachment area is handled last in this step.
            SetEditableContorl();
        }

        /// <summary>
        /// 设置可编辑部分控件信息
        /// </summary>
        private void SetEditableContorl()
        {
            // A manually created resume gets the attachment blocks replaced with fixed content.
            // The early return means no file path is built.
            if (IsManuallyCreate)
            {
                ReplaceHtmlCntrol(GetString(ResV2.文件已过期), ResV2.导出简历专用找不到文件);//重新设置简历附件
                ReplaceHtmlCntrol(GetString(ResV2.简历下载文件大小正则), ResV2.KPSeeView);
                return;
            }
            string holder = string.Empty;
            // Path.Combine returns SocureFilePath unchanged when it is already absolute; otherwise
            // the path is taken relative to the application directory.
            string strFile = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, resumeResurce.SocureFilePath);
            if (resumeResurce.CreateType == ResumeCreateType.手工录入 ||
                resumeResurce.CreateType == ResumeCreateType.手工录入批量)
            {
                // For both manual create types, the link text is the resume Name, or the Code when
                // Name is blank.
                holder = string.Format(ResV2.四十, WebUtility.HtmlEncode(strFile), WebUtility.HtmlEncode(string.IsNullOrWhiteSpace(resumeResurce.Name) ? resumeResurce.Code : resumeResurce.Name));
            }
            else if (strFile.Length > 0)
            {
                // The file name is taken after the last backslash, or after the last slash. If
                // neither exists, index is -1 and Substring(0) keeps the whole path;
                // "files\cv.doc", for example, gives "cv.doc".
                int index = resumeResurce.SocureFilePath.LastIndexOf('\\');
                if (index == -1)
                {
                    index = resumeResurce.SocureFilePath.LastIndexOf('/');
                }
                // Paths ending in any of the three ResV2.GreenView suffixes use the ResV2.什么
                // format, and all others use ResV2.为什么. EndsWith here compares case-sensitively.
                if (strFile.EndsWith(ResV2.GreenView) || strFile.EndsWith(ResV2.GreenView片) || strFile.EndsWith(ResV2.GreenViewGIF))
                {
                    holder = string.Format(ResV2.什么, WebUtility.HtmlEncode(strFile), WebUtility.HtmlEncode(resumeResurce.SocureFilePath.Substring(index + 1)));
                }
                else
                {
                    holder = string.Format(ResV2.为什么, WebUtility.HtmlEncode(strFile), WebUtility.HtmlEncode(resumeResurce.SocureFilePath.Substring(index + 1)));
                }
            }
            else
            {
                holder = ResV2.闷葫芦;
            }
            // Whichever holder was chosen fills the block matched by ResV2.谁说.
            FillHtmlContent(GetString(ResV2.谁说), holder);
        }

        /// <summary>
        /// 基本信息表单赋值
        /// </summary>
        private void SetBaseControlValue()
        {
            // For each of six expectation fields, ResV2.诱惑 with the field id locates the block.
            // ResV2.递归 with the encoded value supplies the replacement.
            string pattern = ResV2.诱惑;
            string pattern1 = ResV2.递归;
            ReplaceHtmlCntrol(GetString(string.Format(pattern, ResV2.下面情况内容)), string.Format(pattern1, WebUtility.HtmlEncode(resumeResurce.CanStart)));
            ReplaceHtmlCntrol(GetString(string.Format(pattern, ResV2.表单填写内容)), string.Format(pattern1, WebUtility.HtmlEncode(resumeResurce.DesiredSalary)));
            ReplaceHtmlCntrol(GetString(string.Format(pattern, ResV2.工作性质)), string.Format(pattern1, WebUtility.HtmlEncode(resumeResurce.EmploymentType)));
            ReplaceHtmlCntrol(GetString(string.Format(pattern, ResV2.JAVA)), string.Format(pattern1, WebUtility.HtmlEncode(resumeResurce.DesiredLocation)));
            ReplaceHtmlCntrol(GetString(string.Format(pattern, ResV2.所属行业)), string.Format(pattern1, WebUtility.HtmlEncode(resumeResurce.DesiredIndustry)));
            ReplaceHtmlCntrol(GetString(string.Format(pattern, ResV2.北京烤鸭)), string.Format(pattern1, WebUtility.HtmlEncode(resumeResurce.DesiredPosition)));
        }

        /// <summary>
        /// 处理联系方式表格
        /// </summary>
        private void SetLinkControlValue()
        {
            // The same approach as SetBaseControlValue, applied to the contact and education
            // summary fields with the ResV2.三等奖 value format.
            string pattern = ResV2.标签xxx;
            string pattern1 = ResV2.三等奖;

            ReplaceHtmlCntrol(GetString(string.Format(pattern, ResV2.真实姓名)), string.Format(pattern1, WebUtility.HtmlEncode(resumeResurce.Name)));
            ReplaceHtmlCntrol(GetString(string.Format(pattern, ResV2.移动电话)), string.Format(pattern1, WebUtility.HtmlEncode(resumeResurce.MobilePhone)));
            ReplaceHtmlCntrol(GetString(string.Format(pattern, ResV2.邮箱真实)), string.Format(pattern1, WebUtility.HtmlEncode(resumeResurce.Email)));
            ReplaceHtmlCntrol(GetString(string.Format(pattern, ResV2.现居住地)), string.Format(pattern1, WebUtility.HtmlEncode(resumeResurce.Residency)));
            ReplaceHtmlCntrol(GetString(string.Format(pattern, ResV2.户口所在地)), string.Format(pattern1, WebUtility.HtmlEncode(resumeResurce.HuKou)));
            ReplaceHtmlCntrol(GetString(string.Format(pattern, ResV2.工作年限)), string.Format(pattern1, WebUtility.HtmlEncode(resumeResurce.YrsofExperience)));
            ReplaceHtmlCntrol(GetString(string.Format(pattern, ResV2.毕业院校)), string.Format(pattern1, WebUtility.HtmlEncode(resumeResurce.GraduationColleges)));
            ReplaceHtmlCntrol(GetString(string.Format(pattern, ResV2.最高学历)), string.Format(pattern1, WebUtility.HtmlEncode(resumeResurce.Education)));
            ReplaceHtmlCntrol(GetString(string.Format(pattern, ResV2.所学专业)), string.Format(pattern1, WebUtility.HtmlEncode(resumeResurce.Major)));
            // When InterviewPosition is blank, the template's own content for ResV2.职业方向 is left
            // as it is.
            if (!string.IsNullOrWhiteSpace(resumeResurce.InterviewPosition))
            {
                ReplaceHtmlCntrol(GetString(string.Format(pattern, ResV2.职业方向)), string.Format(pattern1, WebUtility.HtmlEncode(resumeResurce.InterviewPosition)));
            }

            pattern = ResV2.标签xxx匹配;
            if (!string.IsNullOrWhiteSpace(resumeResurce.Code))
            {
                // The text matched for the pattern is itself used as a second pattern against
                // display, and that second match is the block filled.
                FillHtmlContent(GetString(GetString(string.Format(pattern, ResV2.简历编号))), WebUtility.HtmlEncode(resumeResurce.Code));
            }
            if (!string.IsNullOrWhiteSpace(resumeResurce.BoleCode))
            {
                FillHtmlContent(GetString(GetString(string.Format(pattern, ResV2.创建时间))), WebUtility.HtmlEncode(resumeResurce.BoleCode));
            }
            if (resumeResurce.UpdateTime != null)
            {
                // UpdateTime is shown with the ResV2.年月日时分秒 format and is not HTML-encoded.
                FillHtmlContent(GetString(GetString(string.Format(pattern, ResV2.更新时间))), resumeResurce.UpdateTime.Value.ToString(ResV2.年月日时分秒));
            }
            if (resumeResurce.Source != null)
            {
                // Dropdown-style fields are set by marking the option whose value matches, through
                // SetSelectedValue.
                SetSelectedValue(ResV2.来源值, (int)resumeResurce.Source.Value);
            }
            if (resumeResurce.CreateType != null)
            {
                SetSelectedValue(ResV2.源代码, (int)resumeResurce.CreateType.Value);
            }
            if (resumeResurce.Gender != null)
            {
                // Gender is compared after Trim: ResV2.女 selects 2 and any other text selects 1.
                SetSelectedValue(ResV2.性别, resumeResurce.Gender.Trim() == ResV2.女 ? 2 : 1);
            }
            if (resumeResurce.Married != null)
            {
                SetSelectedValue(ResV2.婚姻状况, resumeResurce.Married.Value);
            }
            if (resumeResurce.DateofBirth != null)
            {
                ReplaceHtmlCntrol(GetString(ResV2.国王), string.Format(ResV2.回音, resumeResurce.DateofBirth.Value.ToString(ResV2.年月日)));
            }
            // An empty photo array is treated like no photo.
            if (resumeResurce.Photo != null && resumeResurce.Photo.Length > 0)
            {
                try
                {
                    var img = FileHelper.ConvertByteToImage(resumeResurce.Photo);
                    if (img != null)
                    {
                        // The bytes are saved to tempImgFile so that the image block can reference
                        // the file by path.
                        img.Save(tempImgFile);
                        ReplaceHtmlCntrol(GetString(ResV2.女王), string.Format(ResV2.国王实际, tempImgFile));
                    }
                }
                catch
                { }
            }
        }
        
        /// <summary>
        /// 设置下拉框的选中项
        /// </summary>
        /// <param name="id"></param>
        /// <param name="value"></param>
        private void SetSelectedValue(string id, int value)
        {
            // strReg is the first block in display for this id. Inside it, the option marker
            // ResV2.汤姆猫 + value + ResV2.猪仔队狗仔队 is rewritten with ResV2.小鸟啾啾啾. With value 2, for
            // example, the digit 2 sits between the two parts.
            string pat = ResV2.标签xxx匹配;
            string strReg = GetString(string.Format(pat, id));
            string replacement = strReg.Replace(ResV2.汤姆猫 + value + ResV2.猪仔队狗仔队, ResV2.汤姆猫 + value + ResV2.小鸟啾啾啾);

            //判断简历来自哪里
            if (id == ResV2.来源值 && value == 0 && !string.IsNullOrEmpty(resumeResurce.SiteName))
            {
                // Source value 0 together with a SiteName also replaces the ResV2.在线简历 text with
                // the encoded site name.
                replacement = replacement.Replace(ResV2.在线简历, WebUtility.HtmlEncode(this.resumeResurce.SiteName));
            }

            // ReplaceEx puts the edited block back into display in place of the original text.
            display = StaticUtility.ReplaceEx(display, strReg, replacement);
        }

        /// <summary>
        /// 将简历照片转换为二进制数组
        /// </summary>
        /// <returns></returns>
        private byte[] GetHtmlElementImage()
        {
            try
            {
                // A missing file, or any exception while loading or converting, yields null, and
                // CurrentResume stores that as the photo.
                if (File.Exists(ImagePath))
                {
                    Image img = Image.FromFile(ImagePath);
                    return FileHelper.ConvertImageToByte(img);
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// 将HTML的某一快的内容替换
        /// </summary>
        /// <param name="template">标准模板</param>
        /// <param name="datamodel">被替换的实体内容</param>
        private void ReplaceHtmlCntrol(string template, string datamodel)
        {
            // Applies ReplaceHtml to the shared display text and keeps the result.
            this.display = ReplaceHtml(template, datamodel, display);
        }
        private string ReplaceHtml(string regValue, string replaceValue, string baseValue)
        {
            // If replaceValue contains '=', the part before the first '=' plus
            // Constants.STATUS_SEPARATOR becomes the pattern; otherwise the whole replaceValue
            // does. For "a=b" the pattern is "a" followed by the separator, and for "ab" it is
            // "ab".
            string[] array = replaceValue.Split('=');
            string sreg = array.Length > 1 ? array[0] + Constants.STATUS_SEPARATOR : replaceValue;
            // That pattern is removed from the matched block, ignoring case, and the remainder
            // becomes the base for the new block.
            string tempSrt = Regex.Replace(regValue, sreg, string.Empty, RegexOptions.IgnoreCase);

            // If the trimmed block contains ResV2.猪与猫, the value is wrapped and inserted at
            // ResV2.与. Otherwise it is inserted at ResV2.猫 with the other wrapper.
            if (tempSrt.Contains(ResV2.猪与猫))
            {
                baseValue = StaticUtility.ReplaceEx(baseValue, regValue, tempSrt.Replace(ResV2.与, ResV2.狗和猫 + replaceValue + ResV2.伴插));
            }
            else
            {
                baseValue = StaticUtility.ReplaceEx(baseValue, regValue, tempSrt.Replace(ResV2.猫, ResV2.猫和猫 + replaceValue + ResV2.猫叫));
            }
            return baseValue;
        }

        /// <summary>
        /// 用于清空SHTML中是空的内容
        /// </summary>
        /// <param name="regValue">表单ID</param>
        /// <param name="datamodel">当模板中没有内容使用的替换内容</param>
        private void FillHtmlContent(string regValue, string datamodel)
        {
            // Inside the matched block, every match of ResV2.单引号大单引号 is replaced by datamodel
            // between ResV2.花里胡哨 and ResV2.起床号, and the block is written back into display.
            display = StaticUtility.ReplaceEx(display, regValue, Regex.Replace(regValue, ResV2.单引号大单引号, ResV2.花里胡哨 + datamodel + ResV2.起床号));
        }

        /// <summary>
        /// 得到括号中的正则表达式
        /// </summary>
        /// <param name="RegValue"></param>
        /// <param name="Text"></param>
        /// <returns></returns>
        private string GetMatch(string RegValue, string Text)
        {
            // Only the first match counts. A miss returns an empty string, which callers pass on
            // unchanged.
            Match tempColl = Regex.Match(Text, RegValue);
            if (tempColl.Success)
            {
                return tempColl.Value;
            }
            return string.Empty;
        }
        private string GetString(string RegValue)
        {
            // Matches against the current display, so the result depends on the replacements made
            // by earlier steps.
            return GetMatch(RegValue, display);
        }

        /// <summary>
        /// 根据控件ID获取Value值
        /// </summary>
        /// <param name="elementName"></param>
        /// <returns></returns>
        private string GetHtmlElementInnerText(string elementName)
        {
            // Reads the attribute named by ResV2.大网红丽达 from the element with this id.
            return webBrowser.Document.GetElementById(elementName).GetAttribute(ResV2.大网红丽达);
        }

        /// <summary>
        /// 返回元素的HTML数据InnerText
        /// </summary>
        /// <param name="elementName"></param>
        /// <returns></returns>
        private string GetHtmlElementInnerHTML(string elementName)
        {
            // Returns the element's InnerText, with null turned into an empty string.
            return webBrowser.Document.GetElementById(elementName).InnerText ?? "";
        }
        private int GetHtmlElementValue(string elementName)
        {
            // The number is parsed from the element's markup. ResV2.大美 is tried first and ResV2.小美
            // as the fallback, with the captured text extracted through Match.Result.
            string selectText = webBrowser.Document.GetElementById(elementName).InnerHtml;
            string reg = ResV2.大美;
            Match element = Regex.Match(selectText, reg, RegexOptions.IgnoreCase);
            if (element.Success)
            {
                return int.Parse(element.Result(ResV2.大明1));
            }
            else
            {
                reg = ResV2.小美;
                element = Regex.Match(selectText, reg, RegexOptions.IgnoreCase);
                if (element.Success)
                {
                    return int.Parse(element.Result(ResV2.小明1));
                }
            }
            // -1 signals that neither pattern matched.
            return -1;
        }

        /// <summary>
        /// 获取日期
        /// </summary>
        /// <param name="eleId"></param>
        /// <returns></returns>
        private DateTime? GetHtmlElementDateTime(string eleId)
        {
            HtmlElement attr = webBrowser.Document.GetElementById(eleId);
            // The attribute named by ResV2.小美美 is converted by ConvertUtl.ToDateTime, which
            // decides how empty or invalid text maps to the nullable result.
            string str = attr.GetAttribute(ResV2.小美美);
            return ConvertUtl.ToDateTime(str);
        }

        //出错时输出到备用文件
        /// <summary>
        /// 实际执行输出操作
        /// </summary>
        private void ShowHtml()
        {
            try
            {
                // The text is written as UTF-8 and then loaded. Navigate returns before loading
                // ends, and the wiring happens later in DocumentCompleted.
                FileHelper.WriteFile(temphtmlFile, display, Encoding.UTF8);
                webBrowser.Navigate(temphtmlFile);
            }
            catch
            {
                try
                {
                    // If the first write or navigation throws, the same text goes to
                    // resourceerr.html instead. A second failure is swallowed, and the browser
                    // keeps its previous page.
                    string filepath = System.AppDomain.CurrentDomain.BaseDirectory + @"Config\resourceerr.html";
                    FileHelper.WriteFile(filepath, display, Encoding.UTF8);
                    webBrowser.Navigate(filepath);
                }
                catch
                { }
            }
        }


        /// <summary>
        /// 得到列表数据
        /// </summary>
        /// <returns></returns>
        private IList<ResumeWorkExperience> GetHtmlWorkControlToList()
        {
            // Rows are the td elements whose rowidx attribute contains the prefix. GetAttribute
            // gives an empty string when the attribute is absent, so the Contains test is simply
            // false for those elements.
            string prefix = ResV2.前缀;

            string saySth = string.Empty;
            List<ResumeWorkExperience> tmpCollection = new List<ResumeWorkExperience>();
            //得到元素集合
            HtmlElementCollection htmlColtion = webBrowser.Document.GetElementsByTagName("td");
            //根据ID查询

            var item = from x in htmlColtion.Cast<HtmlElement>()
                       where x.GetAttribute("rowidx").Contains(prefix)
                       select x;
            // Ids are collected into a list before any row is read.
            List<string> itemCli = item.Select(x => x.Id).ToList();
            foreach (string eid in itemCli)
            {
                // Removing the prefix from the id leaves the row number; prefix plus "3" gives
                // "3". That number is appended to each field's id base.
                saySth = eid.Replace(prefix, string.Empty);
                //构造一个experience节点
                ResumeWorkExperience tempExperience = new ResumeWorkExperience();
                tempExperience.ResumeId = resumeResurce.ResumeId;
                tempExperience.DateFrom = GetHtmlElementDateTime(ResV2.标签xxx9 + saySth);
                // When the end-date checkbox's ResV2.小美美美 attribute, upper-cased, equals
                // ResV2.TRUE, DateTo is null; otherwise the end date is read from its input.
                tempExperience.DateTo = webBrowser.Document.GetElementById(ResV2.标签xxx匹配配 + saySth).GetAttribute(ResV2.小美美美).ToUpper() == ResV2.TRUE
                ? null : GetHtmlElementDateTime(ResV2.标签xxx9编辑 + saySth);
                tempExperience.Company = GetHtmlElementInnerText(ResV2.标签work_company + saySth);
                tempExperience.Position = GetHtmlElementInnerText(ResV2.标签work_position + saySth);
                tempExperience.Saray = GetHtmlElementInnerText(ResV2.标签work_salary + saySth);
                tempExperience.Description = GetHtmlElementInnerHTML(ResV2.标签work_description + saySth);
                // Rows with all four text fields blank are dropped.
                if (CanAdd(tempExperience))
                {
                    tmpCollection.Add(tempExperience);
                }
            }
            return tmpCollection;
        }

        /// <summary>
        /// 得到教育信息集合
        /// </summary>
        /// <returns></returns>
        private IList<ResumeEduExperience> GetHtmlEduControlToList()
        {
            // The same as the work list, but it scans div elements and uses the education prefix
            // and field ids.
            string prefix = ResV2.汤姆猫狗扶;

            string saySth = string.Empty;
            //得到教育信息集合
            List<ResumeEduExperience> tmpCollection = new List<ResumeEduExperience>();
            //得到DIV对象集合
            HtmlElementCollection htmlColtion = webBrowser.Document.GetElementsByTagName("div");
            //根据ID查询

            var item = from x in htmlColtion.Cast<HtmlElement>()
                       where x.GetAttribute("rowidx").Contains(prefix)
                       select x;
            List<string> itemCli = item.Select(x => x.Id).ToList();
            foreach (string eid in itemCli)
            {
                saySth = eid.Replace(prefix, string.Empty);
                //构造一个experience节点
                ResumeEduExperience tempExperience = new ResumeEduExperience();
                tempExperience.ResumeId = resumeResurce.ResumeId;
                tempExperience.BeginTime = GetHtmlElementDateTime(ResV2.标签xxx齐齐哈尔 + saySth);
                // A checked end-date box makes EndTime null, just as for work rows.
                tempExperience.EndTime = webBrowser.Document.GetElementById(ResV2.标签xxx匹配有 + saySth).GetAttribute(ResV2.小美美美咩).ToUpper() == ResV2.TRUE
                ? null : GetHtmlElementDateTime(ResV2.标签xxx齐齐哈尔宝鸡 + saySth);
                tempExperience.Major = GetHtmlElementInnerText(ResV2.标签edu_major + saySth);
                tempExperience.SchoolName = GetHtmlElementInnerText(ResV2.标签edu_schoolname + saySth);
                tempExperience.Degree = GetHtmlElementInnerText(ResV2.标签edu_degree + saySth);
                tempExperience.Description = GetHtmlElementInnerHTML(ResV2.标签edu_description + saySth);
                //判断是否可以加入
                if (CanAddEdu(tempExperience))
                {
                    tmpCollection.Add(tempExperience);
                }
            }
            return tmpCollection;
        }
        /// <summary>
        /// 可以添加
        /// </summary>
        /// <param name="experience"></param>
        /// <returns></returns>
        private bool CanAdd(ResumeWorkExperience experience)
        {
            // A row is rejected only when Company, Position, Saray and Description are all blank.
            // Dates are not checked, so a row with only dates is dropped.
            if ((string.IsNullOrWhiteSpace(experience.Company)
                && string.IsNullOrWhiteSpace(experience.Position)
                && string.IsNullOrWhiteSpace(experience.Saray)
                && string.IsNullOrWhiteSpace(experience.Description)
                ))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 教育经历
        /// </summary>
        /// <param name="experience"></param>
        /// <returns></returns>
        private bool CanAddEdu(ResumeEduExperience experience)
        {
            // The same rule as CanAdd, applied to Major, SchoolName, Degree and Description.
            if ((string.IsNullOrWhiteSpace(experience.Major)
                && string.IsNullOrWhiteSpace(experience.SchoolName)
                && string.IsNullOrWhiteSpace(experience.Degree)
                && string.IsNullOrWhiteSpace(experience.Description)
                ))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container. The base Dispose then releases child controls,
            // including webBrowser.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(500, 450);
            this.webBrowser.TabIndex = 0;
            // 
            // EditResumeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser);
            this.Name = "EditResumeControl";
            this.Size = new System.Drawing.Size(500, 450);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
