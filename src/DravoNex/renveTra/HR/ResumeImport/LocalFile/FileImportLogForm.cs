/*
 * Shows a resume import log window. The constructor lays out the form and creates a
 * FileImportPartialControl docked to fill its parent, but that control is placed on the form only
 * when Load fires. On Load the control fetches its log and its success count goes into
 * SumSuccessCount, whose setter shows the number in a label and moves the trailing label after it.
 */
namespace DravoNex.renveTra.HR.ResumeImport.LocalFile
{
    using DravoNex.renveTra.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class FileImportLogForm : ExtForm
    {
        private FileImportPartialControl fileImportControl;
        private int sumSuccessCount;
        private IContainer components;
        private ExtLabel lblSumSuccessCustomerCount;
        private ExtPanel extPanel2;
        private ExtLabel extLabel1;
        private ExtLabel extLabel2;
        private ExtPanel extPanel3;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileImportLogForm()
        {
            this.InitializeComponent();
            this.fileImportControl = new FileImportPartialControl();
            this.fileImportControl.Dock = DockStyle.Fill;
        }

        private int SumSuccessCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.sumSuccessCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.sumSuccessCount = value;
                this.lblSumSuccessCustomerCount.Text = this.sumSuccessCount.ToString();
                this.AdjustLabelLocation();
                base.Validate();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AdjustLabelLocation()
        {
            // Places the trailing label right after the count label: with the designer's X of 137
            // and width of 40 it lands at 177, and a wider number pushes it further right; only X
            // changes.
            this.extLabel2.Location = new Point(this.lblSumSuccessCustomerCount.Location.X + this.lblSumSuccessCustomerCount.Width, this.extLabel2.Location.Y);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FileImportLogForm_Load(object sender, EventArgs e)
        {
            // SumSucImportCount is read only after GetFileLog(true) has run, and the control is
            // added to the panel last.
            this.fileImportControl.GetFileLog(true);
            this.SumSuccessCount = this.fileImportControl.SumSucImportCount;
            this.extPanel2.Controls.Add(this.fileImportControl);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.extLabel1 = new ExtLabel(this.components);
            this.lblSumSuccessCustomerCount = new ExtLabel(this.components);
            this.extLabel2 = new ExtLabel(this.components);
            this.extPanel3 = new ExtPanel();
            this.extPanel2 = new ExtPanel();
            this.ContentPanel.SuspendLayout();
            this.extPanel3.SuspendLayout();
            base.SuspendLayout();
            this.ContentPanel.Controls.Add(this.extPanel3);
            this.ContentPanel.Controls.Add(this.extPanel2);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new Size(0x2f3, 0x175);
            this.extPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.extPanel2.BackColor = Color.Transparent;
            this.extPanel2.BackgroundColor1 = Color.Empty;
            this.extPanel2.BackgroundColor2 = Color.Empty;
            this.extPanel2.BackgroundColor3 = Color.Empty;
            this.extPanel2.BorderColor = Color.Empty;
            this.extPanel2.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.extPanel2.FixedWidth = 0;
            this.extPanel2.InnerBorderColor = Color.Empty;
            this.extPanel2.IsHasFixedWidth = false;
            this.extPanel2.IsPaintByControl = false;
            this.extPanel2.IsVertical = true;
            this.extPanel2.Location = new Point(15, 0x33);
            this.extPanel2.Name = "ExtPanel2";
            this.extPanel2.Radius = 0;
            this.extPanel2.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.extPanel2.Size = new Size(0x2e2, 0x145);
            this.extPanel2.TabIndex = 2;
            this.extPanel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.extPanel3.BackColor = Color.Transparent;
            this.extPanel3.BackgroundColor1 = Color.Empty;
            this.extPanel3.BackgroundColor2 = Color.Empty;
            this.extPanel3.BackgroundColor3 = Color.Empty;
            this.extPanel3.BorderColor = Color.Empty;
            this.extPanel3.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.extPanel3.Controls.Add(this.extLabel2);
            this.extPanel3.Controls.Add(this.lblSumSuccessCustomerCount);
            this.extPanel3.Controls.Add(this.extLabel1);
            this.extPanel3.FixedWidth = 0;
            this.extPanel3.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.extPanel3.InnerBorderColor = Color.Empty;
            this.extPanel3.IsHasFixedWidth = false;
            this.extPanel3.IsPaintByControl = false;
            this.extPanel3.IsVertical = true;
            this.extPanel3.Location = new Point(15, 3);
            this.extPanel3.Name = "ExtPanel3";
            this.extPanel3.Radius = 0;
            this.extPanel3.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.extPanel3.Size = new Size(0x121, 0x2a);
            this.extPanel3.TabIndex = 6;
            this.extLabel1.BackColor = Color.Transparent;
            this.extLabel1.FixedSize = false;
            this.extLabel1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.extLabel1.ForeColor = Color.FromArgb(0x74, 0x74, 0x74);
            this.extLabel1.IsPaintingByControl = false;
            this.extLabel1.LineDistance = 5;
            this.extLabel1.Location = new Point(3, 0x10);
            this.extLabel1.Name = "ExtLabel1";
            this.extLabel1.Size = new Size(140, 15);
            this.extLabel1.TabIndex = 0;
            this.extLabel1.Text = "总共选择导入条数：";
            this.lblSumSuccessCustomerCount.AutoSize = true;
            this.lblSumSuccessCustomerCount.BackColor = Color.Transparent;
            this.lblSumSuccessCustomerCount.FixedSize = false;
            this.lblSumSuccessCustomerCount.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.lblSumSuccessCustomerCount.ForeColor = Color.Red;
            this.lblSumSuccessCustomerCount.IsPaintingByControl = true;
            this.lblSumSuccessCustomerCount.LineDistance = 5;
            this.lblSumSuccessCustomerCount.Location = new Point(0x89, 0x10);
            this.lblSumSuccessCustomerCount.Name = "lblSumSuccessCustomerCount";
            this.lblSumSuccessCustomerCount.Size = new Size(40, 12);
            this.lblSumSuccessCustomerCount.TabIndex = 1;
            this.lblSumSuccessCustomerCount.Text = "label1";
            this.extLabel2.BackColor = Color.Transparent;
            this.extLabel2.FixedSize = false;
            this.extLabel2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.extLabel2.ForeColor = Color.FromArgb(0x74, 0x74, 0x74);
            this.extLabel2.IsPaintingByControl = false;
            this.extLabel2.LineDistance = 5;
            this.extLabel2.Location = new Point(0xb1, 0x10);
            this.extLabel2.Name = "ExtLabel2";
            this.extLabel2.Size = new Size(0x11, 15);
            this.extLabel2.TabIndex = 2;
            this.extLabel2.Text = "条。";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2f7, 0x199);
            base.ColorTable.Back = Color.FromArgb(0x80, 0xd0, 0xff);
            base.ColorTable.BorderColor = Color.FromArgb(0x37, 0x7e, 0xa8);
            base.ColorTable.CaptionActive = Color.FromArgb(0x33, 0x99, 0xcc);
            base.ColorTable.CaptionDeactive = Color.FromArgb(0x83, 0xd1, 0xff);
            base.ColorTable.CaptionTextColor = Color.FromArgb(0xff, 0xff, 0xff);
            base.ColorTable.ControlActive = Color.FromArgb(0x33, 0x99, 0xcc);
            base.ColorTable.ControlCloseHover = Color.FromArgb(0xd5, 0x42, 0x16);
            base.ColorTable.ControlClosePressed = Color.FromArgb(0xab, 0x35, 0x11);
            base.ColorTable.ControlDeactive = Color.FromArgb(0x58, 0xac, 0xda);
            base.ColorTable.ControlHover = Color.FromArgb(0x25, 0x72, 0x97);
            base.ColorTable.ControlInnerBorder = Color.FromArgb(0x80, 0xfa, 0xfa, 0xfa);
            base.ColorTable.ControlPressed = Color.FromArgb(0x1b, 0x54, 0x6f);
            base.ColorTable.InnerBorder = Color.FromArgb(200, 250, 250, 250);
            base.MinimizeBox = false;
            base.Name = "FileImportLogForm";
            base.StartPosition = FormStartPosition.CenterParent;
            base.StateBarHeight = 6;
            base.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Window;
            this.Text = "导入简历日志";
            this.Load += new EventHandler(this.FileImportLogForm_Load);
            this.ContentPanel.ResumeLayout(false);
            this.extPanel3.ResumeLayout(false);
            this.extPanel3.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
