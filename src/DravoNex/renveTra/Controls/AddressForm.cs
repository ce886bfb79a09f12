/*
 * Shows a tree of administrative divisions loaded from an XML file under the application base
 * directory and reports the chosen node's Address. The constructor builds the factory and then
 * fills the whole tree in one pass: top-level entries become root nodes, and each node is built by
 * recursing into its sub-addresses. Each label is the first of Province, City or District that
 * differs from the parent's value. The Address setter searches the tree depth-first for an equal
 * Tag and selects it, and the getter reads the selected node's Tag.
 */
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Factories;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.SkinLoader;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.IO;


namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// 通用行政区划选择对话框
    /// </summary>
    public partial class AddressForm : ExtForm
    {
        /// <summary>
        /// Set once in the constructor; every tree-building call reads sub-entries through it.
        /// </summary>
        private AddressFactory _AddressFactory;

        /// <summary>
        /// 通用行政区划选择对话框
        /// </summary>
        public AddressForm()
        {
            InitializeComponent();

            base.IsChangeToolBarTypeBoxVisible = false;

            string xml = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"XmlConfig\Address.xml");
            _AddressFactory = new AddressFactory(xml);

            // Must run after _AddressFactory is assigned, because loading calls the factory for
            // every level.
            InitializeData();
            SkinLoader.SkinManager.SetBackColor(treeView1, this.DesignMode);
        }

        /// <summary>
        /// 行政区划
        /// </summary>
        public Address Address
        {
            get
            {
                // Returns null when nothing is selected or the selected node's Tag is not an
                // Address.
                TreeNode node = treeView1.SelectedNode;
                if (node == null)
                    return null;

                return node.Tag as Address;
            }
            set
            {
                // A null value, or one matching no node, leaves the current selection as it was.
                if (value != null)
                    SetSelectedAddress(treeView1.Nodes, value);
            }
        }

        void treeView1_DoubleClick(object sender, EventArgs e)
        {
            TreeNode node = treeView1.SelectedNode;
            // Only a leaf node, one with no children, closes the dialog with OK.
            if (node != null && node.Nodes.Count == 0)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        #region 清空处理

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            // Clearing the selection first makes the Address getter return null, so the caller
            // gets OK with no address.
            this.treeView1.SelectedNode = null;
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region 行政区划选择

        //初始化数据
        private void InitializeData()
        {
            treeView1.BeginUpdate();
            try
            {
                //加载顶级行政区划
                List<Address> lstAddress = _AddressFactory.GetTopLevelAddresses();
                foreach (Address address in lstAddress)
                {
                    TreeNode node = CreateAddressNode(address);
                    // A fresh Address stands in as the parent, so the label is chosen by comparing
                    // against its default fields.
                    node.Text = GetDescription(new Address(), address);
                    treeView1.Nodes.Add(node);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown, not rethrown; any nodes added before the failure stay in the
                // tree.
                MessBoxHelper.MessBoxCatchException("发生错误", "无法加载行政区划数据" + ex.Message + "", ex, "提示", "", MessageBoxButtons.OK, MessBoxIcons.MessBox, null, DialogResult.None);
            }
            finally
            {
                treeView1.EndUpdate();
            }
        }

        //通过数据匹配树状控件行政区划
        private void SetSelectedAddress(IEnumerable nodes, Address table)
        {
            foreach (TreeNode node in nodes)
            {
                // object.Equals tolerates a null Tag and otherwise uses Address's own equality.
                if (object.Equals(node.Tag as Address, table))
                {
                    treeView1.SelectedNode = node;

                    if (treeView1.SelectedNode != node)
                        treeView1.SelectedNode = node;

                    return;
                }

                SetSelectedAddress(node.Nodes, table);
            }
        }

        //重建行政区划树
        private TreeNode CreateAddressNode(Address table)
        {
            TreeNode node = new TreeNode();
            node.Tag = table;

            //加载省下面子节点
            List<Address> lstAddress = _AddressFactory.GetSubAddresses(table);
            // Recursion stops where GetSubAddresses returns an empty list, giving a leaf node.
            foreach (Address address in lstAddress)
            {
                TreeNode child = CreateAddressNode(address);
                child.Text = GetDescription(table, address);

                node.Nodes.Add(child);
            }

            return node;
        }

        //返回相对于父节点的描述
        private string GetDescription(Address parent, Address table)
        {
            // Example: parent (P, X) and child (P, Y) differ only in City, so the label is Y; if
            // Province and City both match, the District is used.
            if (parent.Province != table.Province)
                return table.Province;

            if (parent.City != table.City)
                return table.City;

            return table.District;
        }

        #endregion
    }
}
