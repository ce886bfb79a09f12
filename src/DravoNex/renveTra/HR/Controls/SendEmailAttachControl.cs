/*
 * Shows one email attachment as a row: a file-type icon, the file name, a warning icon when the
 * file is missing, and links to open the file or save a copy of it. The host sets AttachFilePath
 * before the control loads. The Load handler then fills in the icon and the label, shifts the
 * trailing controls right to fit a long name, and sets the warning. Each link handler checks
 * File.Exists again when clicked, so a file that goes missing after load is still reported rather
 * than opened or copied.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.HR.API;
using System.IO;

namespace DravoNex.renveTra.HR.Controls
{
    public class SendEmailAttachControl : UserControl
    {
        FileTypeEnum fileType;
        string attachFilePath;

        private System.ComponentModel.IContainer components = null;
        private DravoNex.renveTra.Controls.ExtPictureBox pbFileType;
        private System.Windows.Forms.Label lbFileName;
        private DravoNex.renveTra.Controls.ExtLinkLabel lkRemoveFile;
        private DravoNex.renveTra.Controls.ExtLinkLabel lkSaveTo;
        private DravoNex.renveTra.Controls.ExtPictureBox pbWarning;
        private DravoNex.renveTra.Controls.ExtToolTip toolTipController;

        public SendEmailAttachControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before the control loads, because the Load handler reads it to build the
        /// name, the icon and the warning. Changing it later does not refresh them.
        /// </summary>
        public string AttachFilePath { get { return attachFilePath; } set { attachFilePath = value; } }

        void SendEmailAttachControl_Load(object sender, EventArgs e)
        {
            lbFileName.AutoSize = true;
            pbWarning.Image = DravoNex.renveTra.Resources.ResV2.警告信息16x16;
            pbFileType.Image = this.GetIconBitmap();

            string fileName = Path.GetFileName(this.AttachFilePath);
            lbFileName.Text = fileName.GetLenString(40);

            // With AutoSize on, a name wider than 100 pixels pushes the warning icon and both
            // links right by the excess. For a 130-pixel label each one moves 30 pixels, so the
            // open link goes from x 152 to 182.
            if (lbFileName.Width > 100)
            {
                pbWarning.Location = new System.Drawing.Point(pbWarning.Location.X + (lbFileName.Width - 100), pbWarning.Location.Y);
                lkRemoveFile.Location = new System.Drawing.Point(lkRemoveFile.Location.X + (lbFileName.Width - 100), lkRemoveFile.Location.Y);
                lkSaveTo.Location = new System.Drawing.Point(lkSaveTo.Location.X + (lbFileName.Width - 100), lkSaveTo.Location.Y);
            }

            this.SetIconAndToolTip();
        }

        /// <summary>
        /// 设置文件是否已存在。
        /// </summary>
        private void SetIconAndToolTip()
        {
            if (!File.Exists(AttachFilePath))
            {
                pbWarning.Visible = true;
                this.toolTipController.SetToolTip(this.pbWarning, "附件文件被移动，无法找到！");
            }
            else
            {
                pbWarning.Visible = false;
                this.toolTipController.SetToolTip(this.pbWarning, "");
            }
        }

        /// <summary>
        /// 获取文件类型图标。
        /// </summary>
        /// <returns></returns>
        private Image GetIconBitmap()
        {
            Image res = null;
            // The switch uses only the extension of this path. The full path is used only by the
            // existence check and the icon extraction below.
            FileInfo info = new FileInfo(Path.Combine(Path.GetTempPath(), this.AttachFilePath.ReplaceInvalidCharInFileName('.')));

            // Matching is case-sensitive, so only the exact spellings listed hit a case. For
            // example, ".JPG" or ".PDF" falls to the default and goes on to the system icon
            // fallback.
            switch (info.Extension)
            { 
                case ".html":
                case ".htm":
                    res = DravoNex.renveTra.Resources.ResV2.html16x16;
                    break;
                case ".xhtml":
                    res = DravoNex.renveTra.Resources.ResV2.html16x16;
                    break;
                case ".xls":
                case ".xlsx":
                    res = DravoNex.renveTra.Resources.ResV2.excel16x16;
                    break;
                case ".jpg":
                case ".JPEG":
                case ".jpeg":
                case ".tif":
                case ".tiff":
                    res = DravoNex.renveTra.Resources.ResV2.Png;
                    break;
                case ".doc":
                case ".docx":
                    res = DravoNex.renveTra.Resources.ResV2.word16x16;
                    break;
                case ".ppt":
                    res = DravoNex.renveTra.Resources.ResV2.ppt16x16;
                    break;
                case ".rar":
                    res = DravoNex.renveTra.Resources.ResV2.rar16x16;
                    break;
                case ".txt":
                    res = DravoNex.renveTra.Resources.ResV2.text16x16;
                    break;
                case ".bat":
                    res = DravoNex.renveTra.Resources.ResV2.bat16x16;
                    break;
                default:
                    break;
            }

            // For an unlisted extension, the shell's associated icon is shrunk to 16x16 if a file
            // exists at the built path. Otherwise null is returned and the picture box stays
            // empty.
            if (res == null)
            {
                if (File.Exists(info.FullName))
                {
                    res = System.Drawing.Icon.ExtractAssociatedIcon(info.FullName)
                        .ToBitmap().GetThumbnailImage(16, 16,null,IntPtr.Zero);
                }
            }

            return res;
        }

        /// <summary>
        /// Starts the attachment with the program associated with its type. A missing file gets the
        /// warning box, but any error from starting the process is ignored without a message.
        /// </summary>
        private void lkRemoveFile_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!File.Exists(AttachFilePath))
            {
                MessBoxHelper.MessBoxWarning("附件文件被移动，无法找到！","错误");
                return;
            }

            try
            { 
                System.Diagnostics.Process.Start(AttachFilePath);
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Runs while the save dialog is still open. If the chosen file exists and the user answers
        /// No, setting Cancel keeps the dialog open so another name can be picked.
        /// </summary>
        private void sFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SaveFileDialog s = (SaveFileDialog)sender;

            if (File.Exists(s.FileName))
            {
                if (MessBoxHelper.MessBoxQuestion("文件" + s.FileName + "已存在，继续操作将被覆盖。要继续吗？","警告") == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void lkSaveTo_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!File.Exists(AttachFilePath))
            {
                MessBoxHelper.MessBoxWarning("附件文件被移动，无法找到！", "错误");
                return;
            }

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                try
                {
                    string fileExtension = Path.GetExtension(this.AttachFilePath);
                    saveFileDialog.Title = "保存附件";
                    saveFileDialog.FileName = lbFileName.Text;

                    try
                    {
                        // For a .docx attachment this gives the filter "docx 文件(*.docx)|*.docx",
                        // which limits the dialog to the attachment's own extension.
                        saveFileDialog.Filter = fileExtension.Replace(".", "") + " 文件(*" + fileExtension + ")|*" + fileExtension;
                    }
                    catch 
                    { 
                    }

                    // The built-in overwrite prompt is off because sFileDialog_FileOk asks its own
                    // question. Once that is answered, File.Copy below is allowed to overwrite.
                    saveFileDialog.OverwritePrompt = false;
                    saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(sFileDialog_FileOk);

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string filePath = saveFileDialog.FileName;
                        File.Copy(AttachFilePath, filePath, true);

                        MessBoxHelper.MessBoxSuccess("附件另存为成功！", "提示");
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while building the dialog or copying is shown through the shared
                    // exception box, tagged with this method as its source.
                    string catchSource = "异常来源：" + "SendEmailAttachControl.lkSaveTo_Click";
                    MessBoxHelper.MessBoxCatchException(ErrorLogHelper.ExceptionTitle, ErrorLogHelper.ExceptionMsg + catchSource, ex);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DravoNex.renveTra.Controls.ExtTooTip.ToolTipColorTable toolTipColorTable1 = new DravoNex.renveTra.Controls.ExtTooTip.ToolTipColorTable();
            this.lbFileName = new System.Windows.Forms.Label();
            this.lkRemoveFile = new DravoNex.renveTra.Controls.ExtLinkLabel();
            this.pbFileType = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.lkSaveTo = new DravoNex.renveTra.Controls.ExtLinkLabel();
            this.pbWarning = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.toolTipController = new DravoNex.renveTra.Controls.ExtToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbFileType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFileName
            // 
            this.lbFileName.AutoSize = true;
            this.lbFileName.BackColor = System.Drawing.Color.Transparent;
            this.lbFileName.Location = new System.Drawing.Point(31, 8);
            this.lbFileName.Name = "lbFileName";
            this.lbFileName.Size = new System.Drawing.Size(101, 12);
            this.lbFileName.TabIndex = 2;
            this.lbFileName.Text = "附件文件名";
            // 
            // lkRemoveFile
            // 
            this.lkRemoveFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lkRemoveFile.AutoSize = true;
            this.lkRemoveFile.BorderColor = System.Drawing.Color.Black;
            this.lkRemoveFile.BorderWidth = 0;
            this.lkRemoveFile.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lkRemoveFile.LinkColor = System.Drawing.Color.FromArgb(31, 110, 166);
            this.lkRemoveFile.Location = new System.Drawing.Point(152, 8);
            this.lkRemoveFile.Name = "lkRemoveFile";
            this.lkRemoveFile.Size = new System.Drawing.Size(29, 12);
            this.lkRemoveFile.TabIndex = 3;
            this.lkRemoveFile.TabStop = true;
            this.lkRemoveFile.Text = "打开";
            this.lkRemoveFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkRemoveFile_Click);
            // 
            // pbFileType
            // 
            this.pbFileType.HoveImage = null;
            this.pbFileType.Location = new System.Drawing.Point(9, 7);
            this.pbFileType.Name = "pbFileType";
            this.pbFileType.NormolImage = null;
            this.pbFileType.NotEnabledImage = null;
            this.pbFileType.PressedImage = null;
            this.pbFileType.Size = new System.Drawing.Size(16, 16);
            this.pbFileType.TabIndex = 1;
            this.pbFileType.TabStop = false;
            // 
            // lkSaveTo
            // 
            this.lkSaveTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lkSaveTo.AutoSize = true;
            this.lkSaveTo.BorderColor = System.Drawing.Color.Black;
            this.lkSaveTo.BorderWidth = 0;
            this.lkSaveTo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lkSaveTo.LinkColor = System.Drawing.Color.FromArgb(31, 110, 166);
            this.lkSaveTo.Location = new System.Drawing.Point(192, 8);
            this.lkSaveTo.Name = "lkSaveTo";
            this.lkSaveTo.Size = new System.Drawing.Size(41, 12);
            this.lkSaveTo.TabIndex = 4;
            this.lkSaveTo.TabStop = true;
            this.lkSaveTo.Text = "另存为";
            this.lkSaveTo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkSaveTo_Click);
            // 
            // pbWarning
            // 
            this.pbWarning.HoveImage = null;
            this.pbWarning.Location = new System.Drawing.Point(131, 3);
            this.pbWarning.Name = "pbWarning";
            this.pbWarning.NormolImage = null;
            this.pbWarning.NotEnabledImage = null;
            this.pbWarning.PressedImage = null;
            this.pbWarning.Size = new System.Drawing.Size(16, 16);
            this.pbWarning.TabIndex = 5;
            this.pbWarning.TabStop = false;
            // 
            // toolTipController
            // 
            this.toolTipController.AutoPopDelay = 5000;
            this.toolTipController.CapTion = null;
            toolTipColorTable1.BackNormal = System.Drawing.Color.FromArgb(218, 239, 255);
            toolTipColorTable1.Base = System.Drawing.Color.FromArgb(144, 187, 214);
            toolTipColorTable1.Border = System.Drawing.Color.FromArgb(218, 239, 255);
            this.toolTipController.ColorTable = toolTipColorTable1;
            this.toolTipController.InitialDelay = 500;
            this.toolTipController.OwnerDraw = true;
            this.toolTipController.ReshowDelay = 800;
            // 
            // SendEmailAttachControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pbWarning);
            this.Controls.Add(this.lkSaveTo);
            this.Controls.Add(this.lkRemoveFile);
            this.Controls.Add(this.lbFileName);
            this.Controls.Add(this.pbFileType);
            this.Name = "SendEmailAttachControl";
            this.Size = new System.Drawing.Size(267, 30);
            this.Load += new System.EventHandler(this.SendEmailAttachControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbFileType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWarning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
