/*
 * Shows a dialog that lists mail delivery records from either a TempMailRecord list or a
 * MailRecord list. Below the grid, a text box shows the failure reason for the chosen row. Each
 * constructor stores one list. Load binds the temp list if present, otherwise the other list, and
 * then shows the first row's reason. Clicking a data row shows that row's reason.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.API
{
    public partial class ResumeMailRecordForm : DialogBase
    { 
        /// <summary>
        /// Only one of these is set, by whichever constructor ran; the other stays null.
        /// </summary>
        private List<TempMailRecord> tempMailRecordList;
        private List<MailRecord> mailRecordList;
        public ResumeMailRecordForm(List<TempMailRecord> tempMailRecordList)
        {
            InitializeComponent();
            this.tempMailRecordList = tempMailRecordList;
        }

        public ResumeMailRecordForm(List<MailRecord> mailRecordList)
        {
            InitializeComponent();
            this.mailRecordList = mailRecordList;
        }

        #region "event handlers"
        private void ResumeMailRecordForm_Load(object sender, EventArgs e)
        {
            // When the temp list is null, the MailRecord list is read and its Count taken, so it
            // must not be null.
            if (tempMailRecordList != null)
            {
                LoadDataGridView(tempMailRecordList);
            }
            else
            {
                LoadDataGridView(mailRecordList);
            }
            ShowContent(0);
        }

        private void MainGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            if (rowIndex >= 0)
            {
                ShowContent(rowIndex);
            }
        }

        #endregion

        #region "methods"
        private void LoadDataGridView(List<TempMailRecord> tempMailRecordList)
        {
            // Runs before DataSource is set, because it maps columns to record properties and
            // turns off column generation, so binding fills the designer columns instead of adding
            // new ones.
            ShowRecordNum(tempMailRecordList.Count);

            BindingCollection<TempMailRecord> bindingCollection = new BindingCollection<TempMailRecord>();
            foreach (TempMailRecord recordItem in tempMailRecordList)
            {
                bindingCollection.Add(recordItem);
            }
            MainGV.DataSource = bindingCollection;
        }

        private void LoadDataGridView(List<MailRecord> mailRecordList)
        {
            ShowRecordNum(mailRecordList.Count);

            BindingCollection<MailRecord> bindingCollection = new BindingCollection<MailRecord>();
            foreach (MailRecord recordItem in mailRecordList)
            {
                bindingCollection.Add(recordItem);
            }
            MainGV.DataSource = bindingCollection;
        }

        private void ShowRecordNum(int recordNum)
        {
            this.ShowNumLbl.Text = string.Format("共{0}条记录：", recordNum);

            // The bound record type needs readable properties with these names for the columns to
            // show values.
            this.SendPlatformCol.DataPropertyName = "SendPlatformString";
            this.SendTimeCol.DataPropertyName = "SendTimeString";
            this.SendAccountCol.DataPropertyName = "SendAccount";
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Fail_Reason";
            this.MainGV.AutoGenerateColumns = false;
            this.MaximizeBox = true;
        }

        private void ShowContent(int rowIndex)
        {
            // With no rows, Count - 1 is -1, so Load's call with index 0 returns and the text box
            // stays empty; negative indexes are filtered by the click handler.
            if (rowIndex > this.MainGV.Rows.Count - 1)
            {
                return;
            }
            // The as-cast yields null for a non-string or empty cell, which leaves the text box
            // empty.
            this.ContentTBox.Text = this.MainGV.Rows[rowIndex].Cells[this.dataGridViewTextBoxColumn1.Index].Value as string;
        }
        #endregion
        
    }
}
