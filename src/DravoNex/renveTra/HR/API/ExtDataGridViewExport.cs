/*
 * Exports the rows of an ExtDataGridView whose check box cell is ticked as an XML spreadsheet
 * document, and lets the user choose where to save it. ToExcel first tries to set a registry value
 * under the Excel security keys. GetDocStructure then loads a template from resources, keeps its
 * column, header row, detail row and last row nodes as patterns, empties the table and rebuilds it
 * from the grid's columns and checked rows. SaveDoc writes the result. Most cells get the column's
 * formatted value with a leading apostrophe, while image columns get their text from a
 * caller-supplied handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.HR.API
{
    public static class ExtDataGridViewExport
    {


        /// <summary>  
        /// 将dataGrid中内容导出Excel文件  
        /// </summary>  
        /// <param name="dataGrid"></param>  
        public static bool ToExcel(this ExtDataGridView dataGrid, bool displayRowNumber = false, DataGridViewCellContentImageEventHandler cellHandler = null)
        {
            // Returns true only when the user confirms the save dialog and the document is
            // written, and false when the dialog is cancelled. Image columns are exported only
            // when cellHandler is given; otherwise they are left out.
            if (dataGrid == null)
            {
                throw new ArgumentNullException();
            }
            TrustAccessVBS();
            XmlDocument doc = GetDocStructure(dataGrid, displayRowNumber, cellHandler);
            return SaveDoc(doc, dataGrid);
        }



        private static bool SaveDoc(XmlDocument doc, Control control)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Xml Files(*.xml)|*.xml";
            // The proposed name is Export_ followed by the current local time in yyyyMMddHHmmss
            // form, and the dialog is modal to the given control.
            sfd.FileName = string.Format("Export_{0}", DateTime.Now.ToString("yyyyMMddHHmmss"));
            if (sfd.ShowDialog(control) == DialogResult.OK)
            {
                string path = sfd.FileName;
                doc.Save(path);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取Xml表格结构
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <param name="displayRowNumber"></param>
        /// <param name="cellHandler"></param>
        /// <returns></returns>
        private static XmlDocument GetDocStructure(ExtDataGridView dataGrid, bool displayRowNumber, DataGridViewCellContentImageEventHandler cellHandler)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Properties.Resources.ExcelTemplate);
            // The template's last top-level child must hold the table as its first child. Inside
            // the table, the first, second, third and last children are the column, header row,
            // detail row and closing row patterns. All four are cloned before the table is
            // emptied, so the template has to keep this layout.
            XmlNode table = doc.DocumentElement.LastChild.FirstChild;
            XmlNode firstColNode = table.FirstChild.Clone();
            XmlNode headerRowNode = table.ChildNodes[1].Clone();
            XmlNode detailRowNode = table.ChildNodes[2].Clone();
            XmlNode lastRowNode = table.LastChild.Clone();
            table.InnerXml = "";
            if (displayRowNumber)
            {
                // The row-number column comes first so that it lines up with the row-number header
                // cell and the index cell put at the start of each row.
                table.AppendChild(firstColNode.Clone());
            }
            // Maps a grid column index to true when the cell is exported as formatted text and to
            // false when the text comes from cellHandler. Header cells and data cells are both
            // produced by enumerating this dictionary, so they come out in the same order.
            Dictionary<int, bool> columnsDic = new Dictionary<int, bool>();
            // When there are several check box columns, the last one is used. Check box columns
            // themselves are never exported.
            int checkBoxIndex = -1;
            XmlNode node;
            foreach (DataGridViewColumn col in dataGrid.Columns)
            {
                if (col is DataGridViewCheckBoxColumn)
                {
                    checkBoxIndex = col.Index;
                }
                else if (col is DataGridViewImageColumn) //图片列
                {
                    if (cellHandler != null)
                    {
                        node = table.AppendChild(firstColNode.Clone());
                        node.Attributes["ss:Width"].Value = col.Width.ToString();
                        columnsDic[col.Index] = false;
                    }
                }
                else if (col.Name != "NULL") //不导出操作列
                {
                    node = table.AppendChild(firstColNode.Clone());
                    node.Attributes["ss:Width"].Value = col.Width.ToString();
                    columnsDic[col.Index] = true;
                }
            }
            // The count covers every column node, including the row-number column when it is
            // shown.
            table.Attributes["ss:ExpandedColumnCount"].Value = table.ChildNodes.Count.ToString();
            // The header pattern's first cell is kept as the cell pattern before the row is
            // emptied; then one cell is added per exported column.
            XmlNode cNode = headerRowNode.FirstChild.Clone();
            headerRowNode.InnerXml = "";
            XmlNode rowNode = table.AppendChild(headerRowNode);
            if (displayRowNumber)
            {
                XmlNode rNode = rowNode.AppendChild(cNode.Clone());
                rNode.FirstChild.InnerText = "序号";
            }
            foreach (int c in columnsDic.Keys)
            {
                XmlNode xcNode = rowNode.AppendChild(cNode.Clone());
                xcNode.FirstChild.InnerText = dataGrid.Columns[c].HeaderText;
            }
            // Without a check box column no row counts as selected, so the document is returned
            // with the header row only. In that case the closing row is not appended and
            // ExpandedRowCount is not updated.
            if (checkBoxIndex == -1)
            {
                return doc;
            }
            int index = 1;

            foreach (DataGridViewRow dr in dataGrid.Rows)
            {
                // EditedFormattedValue is read so that a tick the user has not yet committed still
                // selects the row.
                if (dr.Cells[checkBoxIndex].EditedFormattedValue != null &&
                    Convert.ToBoolean(dr.Cells[checkBoxIndex].EditedFormattedValue))
                {
                    XmlNode row = table.AppendChild(detailRowNode.Clone());
                    row.InnerXml = "";
                    if (displayRowNumber)
                    {
                        XmlNode cellNode = row.AppendChild(detailRowNode.FirstChild.Clone());
                        cellNode.FirstChild.InnerText = index.ToString();
                    }
                    foreach (KeyValuePair<int, bool> kv in columnsDic)
                    {
                        XmlNode cellNode = row.AppendChild(detailRowNode.FirstChild.Clone());
                        if (kv.Value)
                        {
                            cellNode.FirstChild.InnerText = String.Format("'{0}", dr.Cells[kv.Key].FormattedValue);
                        }
                        else
                        {
                            // The handler receives the column index and the row's index, and the
                            // string it returns becomes the cell text.
                            cellNode.FirstChild.InnerText = cellHandler(new DataGridViewCellEventArgs(kv.Key, dr.Index));
                        }
                    }
                    index++;
                }
            }

            table.AppendChild(lastRowNode);
            // index starts at 1 and ends one past the number of exported rows, so index + 1 counts
            // the header, the data rows and the closing row. For example, 3 checked rows leave
            // index at 4, which gives 5.
            table.Attributes["ss:ExpandedRowCount"].Value = (index + 1).ToString();
            return doc;
        }


        /// <summary>
        /// 信任不推荐
        /// </summary>
        private static void TrustAccessVBS()
        {
            // Tries the keys for two Office versions in turn. Any exception is swallowed so that
            // the export goes on, but an exception on the first key also skips the second.
            try
            {
                //工具→选项→安全性→宏→选择【不推荐】按钮
                SetOfficeSecurity(@"Software\Microsoft\Office\11.0\Excel\Security");
                SetOfficeSecurity(@"Software\Microsoft\Office\12.0\Excel\Security");
            }
            catch { }
        }

        //注册表相关
        static void SetOfficeSecurity(string keypath)
        {
            // Writes AccessVBOM as DWORD 1 only when the key exists under the current user and the
            // value is absent. An existing value is left as it is, whatever it holds.
            Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.CurrentUser;
            Microsoft.Win32.RegistryKey regexcel = reg.OpenSubKey(keypath, true);
            if (regexcel != null)
            {
                object v = regexcel.GetValue("AccessVBOM");
                if (v == null)
                {
                    regexcel.SetValue("AccessVBOM", 1, Microsoft.Win32.RegistryValueKind.DWord);
                    regexcel.Flush();
                }
                regexcel.Close();
                regexcel.Dispose();
            }
        }

        /// <summary>
        /// Callback for image columns: it gets the cell's column and row index and returns the text
        /// for the exported cell.
        /// </summary>
        public delegate string DataGridViewCellContentImageEventHandler(DataGridViewCellEventArgs e);
    }
}
