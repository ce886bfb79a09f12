/*
 * Moves the single grid selection one row up or down and returns the resume bound to the newly
 * selected row. Both methods scan from the top for the first selected row, clear it, select its
 * neighbour and read that neighbour's item. An ExtDataGridView bound to a BindingSource is read
 * through GetItemInstance<Resume>, and any other grid is read through the row's DataBoundItem. At
 * the first or last row an information box is shown and null is returned with the selection
 * unchanged. Null is also returned when no row is selected.
 */
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Utilities;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;

namespace DravoNex.renveTra.HR.Common
{
    /// <summary>
    /// Summary description for ResumeCommon.
    /// </summary>
    public class ResumeCommon 
    {
        #region 获得上一条简历
        /// <summary>
        /// 获得上一条简历
        /// </summary>
        /// <param name="dataGridViewXResume"></param>
        /// <returns></returns>
        public static ResumeBase GetPreResume(DataGridView dataGridViewXResume)
        {
            int rowCount = dataGridViewXResume.Rows.Count;

            // Every branch inside returns, so only the first selected row found from the top is
            // handled, even if more rows are selected.
            for (int i = 0; i < rowCount; i++)
            {
                if (dataGridViewXResume.Rows[i].Selected)
                {
                    // Example: with row 0 selected there is nothing above it, so the user is told
                    // and null comes back without touching the selection.
                    if (i == 0)
                    {
                        MessBoxHelper.MessBoxInfo(HRUIResources.FirstRow, HRUIResources.Title_HaveReachFrist,
                            MessageBoxButtons.OK, MessBoxIcons.Information);
                        return null;
                    }

                    // The current row is deselected before its neighbour is selected, so the
                    // selection moves instead of growing to two rows.
                    dataGridViewXResume.Rows[i].Selected = false;
                    dataGridViewXResume.Rows[i - 1].Selected = true;
                    // A bound ExtDataGridView reads the item by index through its own method.
                    // Otherwise the `as` cast yields null when the bound item is not a ResumeBase.
                    if ((dataGridViewXResume is ExtDataGridView)
                      && (dataGridViewXResume.DataSource is BindingSource))
                    {
                        return (dataGridViewXResume as ExtDataGridView).GetItemInstance<Resume>(i - 1);
                    }
                    else
                    {
                        return dataGridViewXResume.Rows[i - 1].DataBoundItem as ResumeBase;
                    }
                }
            }
            // Reached when the grid is empty or no row is selected.
            return null;
        }
        #endregion

        #region 获得下一条简历
        /// <summary>
        /// 获得下一条简历
        /// </summary>
        /// <param name="dataGridViewXResume"></param>
        /// <returns></returns>
        public static ResumeBase GetNextResume(DataGridView dataGridViewXResume)
        {
            int rowCount = dataGridViewXResume.Rows.Count;

            // Example: 5 rows give lastRow 4. An empty grid gives -1, but then the loop body never
            // runs.
            int lastRow = rowCount - 1;
            for (int i = 0; i < rowCount; i++)
            {
                if (dataGridViewXResume.Rows[i].Selected)
                {
                    // Example: with row 4 of 5 selected there is no next row, so a message box is
                    // shown and null is returned.
                    if (i == lastRow)
                    {
                        MessBoxHelper.MessBoxInfo(HRUIResources.LastRow, HRUIResources.Title_HaveReachEnd,
                            MessageBoxButtons.OK, MessBoxIcons.Information);
                        return null;
                    }

                    dataGridViewXResume.Rows[i].Selected = false;
                    dataGridViewXResume.Rows[i + 1].Selected = true;
                    if ((dataGridViewXResume is ExtDataGridView)
                        && (dataGridViewXResume.DataSource is BindingSource))
                    {
                        return (dataGridViewXResume as ExtDataGridView).GetItemInstance<Resume>(i + 1);
                    }
                    else
                    {
                        return dataGridViewXResume.Rows[i + 1].DataBoundItem as ResumeBase;
                    }
                }
            }
            return null;
        }
        #endregion
    }
}
