/*
 * Builds and reads a WinForms TreeView of resume categories (ResumeSort) for the current user.
 * GetRootNodes loads the flat category list from a resolved repository and picks the self-parented
 * entries as roots. SetResumeSortNode then attaches children recursively by ParentSortId and
 * stores each ResumeSort in its node's Tag. GetListResumeSort and GetSelectedSortFullPathList
 * later walk that tree and cast those Tags back to ResumeSort. IsSystemSort classifies a single
 * category.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Utilities;
namespace DravoNex.renveTra.HR.API
{
    public class ResumeSortHelper
    {
        #region Fields
        private IResumeSortRepository iResumeSortRepository;
        private IResumeRepository iResumeRepository;
        #endregion

        #region Constructors
        public ResumeSortHelper()
        {
            // Both repositories come from Container.Default, so they must be registered before the
            // helper is created.
            iResumeSortRepository = Container.Default.Resolve<IResumeSortRepository>();
            iResumeRepository = Container.Default.Resolve<IResumeRepository>();
        }
        #endregion

        #region  Methods  
        #region public  methods
        /// <summary>
        /// Rebuilds the tree from scratch. It returns the same TreeView, or null when the user has
        /// no categories. In that case the tree is left cleared, holding only the ALL node if one
        /// was requested.
        /// </summary>
        public TreeView GetRootNodes(TreeView treeView, bool IsIncludeAll = false, bool IsIncludeCount = false
            , bool IsAllParent = false)
        {
            // BeginUpdate pairs with EndUpdate in the finally block, so redrawing resumes even
            // when loading throws or returns early.
            treeView.BeginUpdate();
            try
            {
                treeView.Nodes.Clear();
                TreeNode allNode = null;
                if (IsIncludeAll)
                {
                    // The ALL entry is a synthetic ResumeSort with an empty id and FullPath, so
                    // readers of the tree can cast its Tag like any other node's.
                    var alltSort = new ResumeSort();
                    alltSort.SortName = I18nHelper.GetText("ALL");
                    alltSort.ResumeSortId = "";
                    alltSort.FullPath = "";
                    allNode = new TreeNode();
                    allNode.Text = I18nHelper.GetText("ALL");
                    allNode.ForeColor = Color.FromArgb(34, 101, 144);
                    allNode.Tag = alltSort;
                    treeView.Nodes.Add(allNode);
                }

                var rootSortList = iResumeSortRepository.GetAllResumeSortAndResumeCountByUser(UserManager.CurrentUser.UserName);
                // A root is a category whose ResumeSortId equals its ParentSortId.
                var rootSorts = rootSortList.Where(e => e.ResumeSortId == e.ParentSortId).ToList();
                if (rootSortList == null || rootSortList.Count == 0)
                {
                    return null;
                }

                // Tag holds the number of categories at every level, not just the roots.
                treeView.Tag = rootSortList.Count;
                foreach (var sort in rootSorts)
                {
                    TreeNode item = new TreeNode(sort.SortName);
                    if (IsIncludeCount)
                    {
                        // Sums over every category whose FullPath contains this root's FullPath as
                        // a substring. A root at A with 3 resumes and a child at A/B with 2 give
                        // 5. The label goes into Name, not Text.
                        var total = rootSortList.ToList().FindAll(o => o.FullPath.IndexOf(sort.FullPath) > -1)
                       .Sum(e => e.ResumeTotal);
                        item.Name = I18nHelper.GetText("Including") + total + I18nHelper.GetText("Result");
                    }

                    item.Tag = sort;
                    item.ForeColor = Color.FromArgb(34, 101, 144);
                    // The same full list is passed twice: once to find children and once for count
                    // totals.
                    SetResumeSortNode(item, rootSortList, IsIncludeCount, rootSortList);
                    // IsAllParent nests the roots under the ALL node, which exists only when
                    // IsIncludeAll is true.
                    if (!IsAllParent)
                    {
                        treeView.Nodes.Add(item);
                    }
                    else
                    {
                        allNode.Nodes.Add(item);
                    }
                }

                if (IsIncludeCount && allNode != null)
                {
                    // The ALL total is a plain sum over all categories, counting each one once.
                    var total = rootSortList.Sum(e => e.ResumeTotal);
                    allNode.Name = I18nHelper.GetText("ALLResumeSort:") + total.ToString() + I18nHelper.GetText("Result");
                }
            }
            finally
            {
                treeView.EndUpdate();
            }
            return treeView;
        }

        /// <summary>
        /// Works depth-first: each child's own subtree is built before the children are attached to
        /// rootNode. The return value is not used by the callers here.
        /// </summary>
        private TreeNode SetResumeSortNode(TreeNode rootNode, IList<ResumeSort> listSort, bool IsIncludeCount
            , IList<ResumeSort> sortList)
        {
            if (rootNode != null && listSort.Count > 0)
            {
                try
                {
                    var tag = (ResumeSort)rootNode.Tag;
                    // Self-parented roots are excluded; otherwise a root would be found as its own
                    // child and the recursion would not end.
                    var lstChildSort = listSort.Where(x => x.ParentSortId == tag.ResumeSortId && x.ParentSortId != x.ResumeSortId).ToList();
                    if (lstChildSort != null && lstChildSort.Count > 0)
                    {
                        var lstNode = new List<TreeNode>();
                        foreach (var item in lstChildSort)
                        {
                            var itemNode = new TreeNode(item.SortName);
                            if (IsIncludeCount)
                            {
                                var total = sortList.ToList().FindAll(o => o.FullPath.IndexOf(item.FullPath) > -1)
                                    .Sum(e => e.ResumeTotal);
                                itemNode.Name = I18nHelper.GetText("Including") + total + I18nHelper.GetText("Result");
                            }

                            itemNode.Tag = item;
                            itemNode.ForeColor = Color.FromArgb(34, 101, 144);
                            lstNode.Add(itemNode);

                            SetResumeSortNode(itemNode, listSort, IsIncludeCount, sortList);
                        }

                        foreach (var itemNode in lstNode)
                        {
                            rootNode.Nodes.Add(itemNode);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            return rootNode;
        }

        /// <summary>
        /// Flattens the tree into a pre-order list of the ResumeSort objects held in node Tags; a
        /// null or empty tree gives an empty list. With selectChecked, only checked nodes are
        /// added, but the children of unchecked nodes are still visited. So a checked child under
        /// an unchecked parent is still included.
        /// </summary>
        public IList<ResumeSort> GetListResumeSort(TreeView treeView, bool selectChecked = false)
        {
            List<ResumeSort> listSorts = new List<ResumeSort>();
            if (treeView == null || treeView.Nodes == null || treeView.Nodes.Count == 0)
            {
                return listSorts;
            }
            foreach (TreeNode node in treeView.Nodes)
            {
                // The image index is reset only on top-level nodes.
                node.ImageIndex = 0;
                if (selectChecked)
                {
                    if (!node.Checked)
                    {
                        GetListResumeSort(node, listSorts, true);
                    }
                    else
                    {
                        if (node.Tag != null)
                        {
                            var tag = (ResumeSort)node.Tag;
                            listSorts.Add(tag);
                            GetListResumeSort(node, listSorts, true);
                        }
                    }
                }
                else
                {
                    // Without selectChecked, a node with no Tag is skipped along with its whole
                    // subtree.
                    if (node.Tag != null)
                    {
                        var tag = (ResumeSort)node.Tag;
                        listSorts.Add(tag);
                        GetListResumeSort(node, listSorts);
                    }
                }
            }

            return listSorts;

        }

        /// <summary>
        /// Recursive half of the public overload. It descends only below nodes that carry a Tag and
        /// applies the same checked rule to each child.
        /// </summary>
        private void GetListResumeSort(TreeNode node, List<ResumeSort> listSorts, bool selectChecked = false)
        {
            if (node != null)
            {
                if (node.Tag != null)
                {
                    if (node.Nodes.Count > 0)
                    {
                        foreach (TreeNode item in node.Nodes)
                        {
                            if (selectChecked)
                            {
                                if (!item.Checked)
                                {
                                    GetListResumeSort(item, listSorts, true);
                                }
                                else
                                {
                                    if (item.Tag != null)
                                    {
                                        var tag = (ResumeSort)item.Tag;
                                        listSorts.Add(tag);
                                        GetListResumeSort(item, listSorts, true);
                                    }
                                }
                            }
                            else
                            {
                                if (item.Tag != null)
                                {
                                    var tag = (ResumeSort)item.Tag;
                                    listSorts.Add(tag);
                                    GetListResumeSort(item, listSorts);
                                }
                            }
                        }
                    }
                }

            }
        }

        public bool IsSystemSort(ResumeSort sort)
        {
            // True for a root category whose SortIndex is 0.
            return sort.ResumeSortId == sort.ParentSortId && sort.SortIndex == 0;
        }

        /// <summary>
        /// Returns the FullPath of the first selected node followed by "/", as the talent SQL reads it, or an
        /// empty string when nothing is selected. Search stops at the first match.
        /// </summary>
        public string GetSelectedSortFullPathList(TreeView treeView)
        {
            string path = string.Empty;
            // A TreeView has at most one selected node, so at most one branch writes path.
            // Selecting the ALL node gives "/" because its FullPath is empty.
            foreach (TreeNode node in treeView.Nodes)
            {
                if (node.IsSelected)
                {
                    path = ((ResumeSort)node.Tag).FullPath + "/";
                    break;
                }

                // The helper writes through ref, so a non-empty path after the call means the
                // selection was found in this subtree.
                GetSelectedSortFullPath(node, ref path);

                if (!string.IsNullOrEmpty(path))
                {
                    break;
                }
            }

            return path;
        }

        /// <summary>
        /// Writes the selected descendant's FullPath plus "/" into path, and leaves path untouched
        /// when no descendant is selected.
        /// </summary>
        private void GetSelectedSortFullPath(TreeNode node, ref string path)
        {
            if (node != null && node.Nodes.Count > 0)
            {
                foreach (TreeNode item in node.Nodes)
                {
                    if (item.IsSelected)
                    {
                        path = ((ResumeSort)item.Tag).FullPath + "/";
                        break;
                    }

                    GetSelectedSortFullPath(item, ref path);
                }
            }
        }
        #endregion
        #endregion
    }
}
