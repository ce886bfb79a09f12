using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.HR.API
{
    partial class ResumeMailRecordForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.ShowNumLbl = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.MainGV = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.SendAccountCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SendPlatformCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SendTimeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CancelButton = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ContentTBox = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainGV)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ShowNumLbl
            // 
            this.ShowNumLbl.AutoSize = true;
            this.ShowNumLbl.BackColor = System.Drawing.Color.Transparent;
            this.ShowNumLbl.Location = new System.Drawing.Point(22, 13);
            this.ShowNumLbl.Name = "ShowNumLbl";
            this.ShowNumLbl.Size = new System.Drawing.Size(29, 12);
            this.ShowNumLbl.TabIndex = 0;
            this.ShowNumLbl.Text = "共n:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.MainGV);
            this.panel1.Location = new System.Drawing.Point(7, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(646, 282);
            this.panel1.TabIndex = 1;
            // 
            // MainGV
            // 
            this.MainGV.AllowUserToAddRows = false;
            this.MainGV.AllowUserToDeleteRows = false;
            this.MainGV.BackgroundColor = System.Drawing.Color.White;
            this.MainGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MainGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MainGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SendAccountCol,
            this.SendPlatformCol,
            this.SendTimeCol,
            this.dataGridViewTextBoxColumn1});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainGV.DefaultCellStyle = dataGridViewCellStyle1;
            this.MainGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainGV.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.MainGV.Location = new System.Drawing.Point(0, 0);
            this.MainGV.MultiSelect = false;
            this.MainGV.Name = "MainGV";
            this.MainGV.ReadOnly = true;
            this.MainGV.RowTemplate.Height = 23;
            this.MainGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainGV.Size = new System.Drawing.Size(646, 282);
            this.MainGV.TabIndex = 0;
            this.MainGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainGV_CellClick);
            // 
            // SendAccountCol
            // 
            this.SendAccountCol.HeaderText = "发送账号";
            this.SendAccountCol.Name = "SendAccountCol";
            this.SendAccountCol.ReadOnly = true;
            // 
            // SendPlatformCol
            // 
            this.SendPlatformCol.HeaderText = "发送平台";
            this.SendPlatformCol.Name = "SendPlatformCol";
            this.SendPlatformCol.ReadOnly = true;
            this.SendPlatformCol.Width = 150;
            // 
            // SendTimeCol
            // 
            this.SendTimeCol.HeaderText = "发送时间";
            this.SendTimeCol.Name = "SendTimeCol";
            this.SendTimeCol.ReadOnly = true;
            this.SendTimeCol.Width = 150;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "失败原因";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // CancelButton
            // 
            this.CancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.ForeColor = System.Drawing.Color.White;
            this.CancelButton.Location = new System.Drawing.Point(588, 445);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(66, 23);
            this.CancelButton.TabIndex = 6;
            this.CancelButton.Text = "关闭(&O)";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.ContentTBox);
            this.panel2.Location = new System.Drawing.Point(7, 322);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(646, 119);
            this.panel2.TabIndex = 7;
            // 
            // ContentTBox
            // 
            this.ContentTBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentTBox.Location = new System.Drawing.Point(0, 0);
            this.ContentTBox.Multiline = true;
            this.ContentTBox.Name = "ContentTBox";
            this.ContentTBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ContentTBox.Size = new System.Drawing.Size(646, 119);
            this.ContentTBox.TabIndex = 0;
            // 
            // ResumeMailRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 535);
            this.ContentPanel.Size = new System.Drawing.Size(657, 477);
            this.ContentPanel.Controls.Add(this.panel2);
            this.ContentPanel.Controls.Add(this.CancelButton);
            this.ContentPanel.Controls.Add(this.panel1);
            this.ContentPanel.Controls.Add(this.ShowNumLbl);
            this.DoubleBuffered = true;
            this.Name = "ResumeMailRecordForm";
            this.Text = "投递记录";
            this.Load += new System.EventHandler(this.ResumeMailRecordForm_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainGV)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label ShowNumLbl;
        private Panel panel1;
        private ExtButtonEx CancelButton;
        private ExtDataGridView MainGV;
        private DataGridViewTextBoxColumn SendAccountCol;
        private DataGridViewTextBoxColumn SendPlatformCol;
        private DataGridViewTextBoxColumn SendTimeCol;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Panel panel2;
        private TextBox ContentTBox;
    }
}
