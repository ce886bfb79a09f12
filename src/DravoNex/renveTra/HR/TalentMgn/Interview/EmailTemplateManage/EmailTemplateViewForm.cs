/*
 * Shows one email template read-only. The constructor stores the template and its type and applies
 * skin colors. On Load the form fills the name label and the HTML viewer, then sets the window
 * title from the type. When the repository reports a system template, the text comes from the
 * built-in resource for that type instead of the stored content. Every displayed text goes through
 * EmailTemplateUtility.ReplaceKeyWordPath, and closing the form disposes the viewer.
 */
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Entities;
using System.Windows.Forms;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Resources;
using System;
using DravoNex.renveTra.SkinLoader;

namespace DravoNex.renveTra.HR.TalentMgn.Interview.EmailTemplateManage
{
    /// <summary>
    /// 邮件模板查看窗体
    /// </summary>
    public partial class EmailTemplateViewForm : ExtForm
    {
        #region 常量
        private const string InterviewTitle = "查看面试通知模板";
        private const string InvitingTitle = "查看邀请通知模板";
        private const string EmployedTitle = "查看录用信模板";
        private const string EliminateTitle = "查看婉拒信模板";
        #endregion

        #region 注入
        /// <summary>
        /// 邮件模板管理
        /// </summary>
        private IEmailTemplateRepository iEmailTemplateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IEmailTemplateRepository>();
        #endregion

        #region 属性

        private EmailTemplate _EmailTemplate;

        private EmailTemplate EmailTemplate
        {
            get { return _EmailTemplate; }
            set { _EmailTemplate = value; }
        }

        private EmailTemplateType _EmailTemplateType;
        /// <summary>
        /// 查看邮件模板的类型
        /// </summary>
        private EmailTemplateType EmailTemplateType
        {
            get
            {
                return _EmailTemplateType;
            }
            set
            {
                _EmailTemplateType = value;
            }
        }
        #endregion

        #region 构造函数和对象初始化

        /// <summary>
        /// 初始化智能邮箱模板管理窗体
        /// </summary>
        /// <param name="emailTemplate">查看的模板对象</param>
        /// <param name="emailTemplateType">邮件模板类型</param>
        public EmailTemplateViewForm(EmailTemplate emailTemplate, EmailTemplateType emailTemplateType)
        {
            // InitializeComponent must run first: SetSkin reads ExtPanel1 and ExtPanel3, which it
            // creates, and it also wires the Load and FormClosed handlers.
            InitializeComponent();

            // Both values are only stored here and are read later by the Load handler, so the
            // display uses whatever they hold at Load time.
            this.EmailTemplate = emailTemplate;
            this.EmailTemplateType = emailTemplateType;
            SetSkin();
        }

        /// <summary>
        /// 设置皮肤
        /// </summary>
        private void SetSkin()
        {
            // Only the fill panel and the bordered panel around the viewer are skinned; ExtPanel2
            // and ExtPanel4 keep the Transparent back color set in the designer.
            SkinManager.SetBackColor(this.ExtPanel1, this.DesignMode, false);
            SkinManager.SetBackColor(this.ExtPanel3, this.DesignMode, false);
        }
        #endregion

        #region 加载
        private void EmailTemplateViewForm_Load(object sender, EventArgs e)
        {
            // Content is filled before the title. SetTitle replaces the designer title "查看邮件模板"
            // only for the four known types; any other value keeps it.
            SetTemplateInfo();

            SetTitle();

            IsChangeToolBarTypeBoxVisible = false;
        }

        #endregion

        #region 方法
        /// <summary>
        /// 邮件模板信息赋值
        /// </summary>
        private void SetTemplateInfo()
        {
            // With a null template, the name label keeps its designer placeholder "模板名称" and the
            // viewer keeps its resource DocumentText, but SetTitle still runs.
            if (EmailTemplate == null)
            {
                return;
            }

            txtEmailTemplateName.Text = EmailTemplate.EmailTemplateName;

            //是否为系统模板,系统模板需要去修改内容中的关键词替换为真实内容
            if (iEmailTemplateRepository.IsSystemTemplate(EmailTemplate))
            {
                // For system templates the stored EmailTemplateContent is not shown; the built-in
                // resource for the type is shown instead. Interview and Inviting go through the
                // helper methods below, while Employed and Eliminate go only through
                // ReplaceKeyWordPath. A type outside these cases leaves the viewer's designer text
                // unchanged.
                switch (EmailTemplateType)
                {
                    case EmailTemplateType.Interview:
                        wbrContent.DocumentText = YuanGongDaoZhiOrZhengShiDaoZhiCompletelyTemplateKeyWords(ResV2.发送面试通知邮箱模板V2_05);
                        break;
                    case EmailTemplateType.Inviting:
                        wbrContent.DocumentText = CompletelyTemplateKeyWords(ResV2.发送邀请通知邮箱模板V2_05);
                        break;
                    case EmailTemplateType.Employed:
                        wbrContent.DocumentText = EmailTemplateUtility.ReplaceKeyWordPath(ResV2.发送录用通知邮箱模板V2_05);
                        break;
                    case EmailTemplateType.Eliminate:
                        wbrContent.DocumentText = EmailTemplateUtility.ReplaceKeyWordPath(ResV2.发送淘汰通知邮箱模板V2_05);
                        break;
                }
            }
            else
            {
                // A non-system template shows its own saved content after ReplaceKeyWordPath,
                // whatever its type.
                wbrContent.DocumentText = EmailTemplateUtility.ReplaceKeyWordPath(EmailTemplate.EmailTemplateContent);
            }
        }

        /// <summary>
        /// 发送类型为邀约通知时，将模板中的关键字替换为实际字段
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private string CompletelyTemplateKeyWords(string result)
        {
            // Works through five image paths in turn, reassigning result each time. The final step
            // passes the text to ReplaceKeyWordPath, and that output is returned.
            string path = "images/10.gif";
            result = result.Replace("images/10.gif", path);
            path = "images/0.gif";
            result = result.Replace("images/0.gif", path);
            path = "images/2.gif";
            result = result.Replace("images/2.gif", path);
            path = "images/3.gif";
            result = result.Replace("images/3.gif", path);
            path = "images/1.gif";
            result = result.Replace("images/1.gif", path);
            result = EmailTemplateUtility.ReplaceKeyWordPath(result);
            return result;
        }

        /// <summary>
        /// 将模板中的关键字替换为实际字段
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private string YuanGongDaoZhiOrZhengShiDaoZhiCompletelyTemplateKeyWords(string result)
        {
            // Same steps as CompletelyTemplateKeyWords plus a sixth path, images/4.gif. Only the
            // interview resource uses this method.
            string path = "images/10.gif";
            result = result.Replace("images/10.gif", path);
            path = "images/0.gif";
            result = result.Replace("images/0.gif", path);
            path = "images/2.gif";
            result = result.Replace("images/2.gif", path);
            path = "images/3.gif";
            result = result.Replace("images/3.gif", path);
            path = "images/1.gif";
            result = result.Replace("images/1.gif", path);
            path = "images/4.gif";
            result = result.Replace("images/4.gif", path);
            result = EmailTemplateUtility.ReplaceKeyWordPath(result);
            return result;
        }

        /// <summary>
        /// 设置Title
        /// </summary>
        private void SetTitle()
        {
            // There is no default branch, so an unlisted type leaves the current title unchanged.
            switch (EmailTemplateType)
            {
                case EmailTemplateType.Interview:
                    this.Text = "查看面试通知模板";
                    break;
                case EmailTemplateType.Employed:
                    this.Text = "查看录用信模板";
                    break;
                case EmailTemplateType.Inviting:
                    this.Text = "查看邀请通知模板";
                    break;
                case EmailTemplateType.Eliminate:
                    this.Text = "查看婉拒信模板";
                    break;
            }
        }
        #endregion

        #region 事件

        /// <summary>
        /// 关闭后释放
        /// </summary>
        private void EmailTemplateViewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after the form has closed and disposes only the HTML viewer; components are
            // released separately by the designer's Dispose.
            wbrContent.Dispose();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, so clicking this button also disposes the viewer through
            // the handler above.
            this.Close();
        }
        #endregion
    }
}
