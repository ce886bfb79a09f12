/*
 * A category tree for resumes, with a toolbar and context menus to add, rename, delete, move up or
 * down, and drag categories to a new place. Each node's Tag holds its ResumeSort. Each change is
 * written through IResumeSortRepository, usually with the affected sibling list and a target
 * index, and is then reported to the host through the events declared here. Several members share
 * state: curTreeNode is the node the menus and keys act on, and isNewNodeAdd with
 * treeView.LabelEdit marks an edit in progress, which ChangeTreeNodeSortIndex waits out before it
 * reloads the tree. Adding is a two-step sequence: a node is inserted and its label editor opened,
 * and treeView_AfterLabelEdit later saves it. Dropping depends on treeLocal_DragOver having first
 * recorded the target path in strPath.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.Common;
using DravoNex.renveTra.Controls.ExtContextMenuStrip;
using DravoNex.renveTra.Controls;
using System.Drawing;
using System.Drawing.Drawing2D;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.SkinLoader;
namespace DravoNex.renveTra.HR.Controls
{
  /// <summary>
  /// Holds a 40-pixel menu panel with add, rename and delete labels and icons above an owner-drawn
  /// TreeView; enterprise mode hides everything except the tree.
  /// </summary>
  public class UCTreeView : System.Windows.Forms.UserControl
  {
    #region 声明变量

    /// <summary>
    /// Joins a parent's FullPath to a new child's id in AddNodeSds, e.g. parent path "P" and child
    /// id "C" give "P/C".
    /// </summary>
    private string SlashStr = "/";//分类下级标志类别
    //分类数量上限
    private const int MaxSortCount = 1000;
    /// <summary>
    /// Starting capacity of the newPath builder; a StringBuilder grows past it when a deeper path
    /// needs more room.
    /// </summary>
    private const int MaxSortLength = 128;//拖动路径初始容量

    /// <summary>
    /// 是否为企业库分类树
    /// </summary>
    private bool _isEnterpriseTree;
    /// <summary>
    /// 分类总数
    /// </summary>
    private int totalResumeSortCount;
    /// <summary>
    /// 是否处于新增分类未保存的状态
    /// </summary>
    private bool isNewNodeAdd;
    /// <summary>
    /// 分类节点操作菜单
    /// </summary>
    private ContextMenuStrip contextMenuStripSortPopUp;
    /// <summary>
    /// 空白区域菜单
    /// </summary>
    private ContextMenuStrip contextMenuStripSortAdd;
    /// <summary>
    /// 当前操作的树节点
    /// </summary>
    private TreeNode curTreeNode;
    /// <summary>
    /// Builds the visible nodes through GetRootNodes and reads them back as a ResumeSort list for
    /// ResumeSortList.
    /// </summary>
    private ResumeSortHelper resumeSortHelper = new ResumeSortHelper();
    /// <summary>
    /// Resolved from the container as the control is constructed, before the constructor body runs;
    /// every add, delete, move, rename and drop is written through this instance.
    /// </summary>
    private IResumeSortRepository resumeSortRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeSortRepository>();
    /// <summary>
    /// Images are indexed in the order they are added in InitialContextMenuStrip; treeView_DrawNode
    /// draws indices 0 and 1 itself.
    /// </summary>
    private ImageList imageListSortIcon = new ImageList();
    private int firstIndex;
    private int secondIndex;
    /// <summary>
    /// 拖动目标路径
    /// </summary>
    private string strPath;
    /// <summary>
    /// 拖动前带有简历的分类
    /// </summary>
    private List<ResumeSort> ResumeSortCollection;
    /// <summary>
    /// 拖动后带有简历的分类
    /// </summary>
    private List<ResumeSort> movedResumeSortList;

    #endregion

    #region 声明事件

    #region 分类树操作

    /// <summary>
    /// 委托：分类发生变更
    /// </summary>
    private EventHandler resumeSortChanged;
    /// <summary>
    /// 委托：分类操作（增 删）
    /// </summary>
    private EventHandler<ResumeSortArgs> resumeSortOperated;
    /// <summary>
    /// 委托：分类检索简历
    /// </summary>
    private EventHandler<ResumeSearchBySortArgs> searchResumeBySort;
    /// <summary>
    /// 委托：分类重命名
    /// </summary>
    private EventHandler<RenameSortArgs> resumeSortRenamed;
    /// <summary>
    /// 委托：分类移动
    /// </summary>
    private EventHandler<MoveHasResumeSortArgs> resumeSortMoved;
    #region 事件的外部触发入口

    /// <summary>
    /// 事件：分类发生变更
    /// </summary>
    public event EventHandler ResumeSortChanged
    {
      // Combining into the private field lets the matching On method reach every subscriber;
      // removing a handler that was never added leaves the list unchanged.
      add
      {
        resumeSortChanged = (EventHandler)Delegate.Combine(resumeSortChanged, value);
      }
      remove
      {
        resumeSortChanged = (EventHandler)Delegate.Remove(resumeSortChanged, value);
      }
    }
    /// <summary>
    /// 事件：分类发生变更：触发
    /// </summary>
    private void OnResumeSortChanged()
    {
      // Raised with null event data, so handlers must not read members of their EventArgs
      // argument.
      if (resumeSortChanged != null)
      {
        // Raised after renames of root-level categories, after creating a category whose parent is
        // root or has no FullPath, and at the end of every ChangeTreeNodeSortIndex reload.
        resumeSortChanged(this, null);
      }
    }

    /// <summary>
    /// 事件：分类操作（增 删）
    /// </summary>
    public event EventHandler<ResumeSortArgs> ResumeSortOperated
    {
      add
      {
        resumeSortOperated = (EventHandler<ResumeSortArgs>)Delegate.Combine(resumeSortOperated, value);
      }
      remove
      {
        resumeSortOperated = (EventHandler<ResumeSortArgs>)Delegate.Remove(resumeSortOperated, value);
      }
    }
    /// <summary>
    /// 事件：分类变更：触发
    /// </summary>
    /// <param name="e"></param>
    private void OnResumeSortOperated(ResumeSortArgs e)
    {
      // With no subscribers nothing happens; the operation itself has already been written to the
      // repository by the time this runs.
      if (resumeSortOperated != null)
      {
        resumeSortOperated(this, e);
      }
    }

    /// <summary>
    /// 事件：分类检索简历
    /// </summary>
    public event EventHandler<ResumeSearchBySortArgs> SearchResumeBySort
    {
      add
      {
        searchResumeBySort = (EventHandler<ResumeSearchBySortArgs>)Delegate.Combine(searchResumeBySort, value);
      }
      remove
      {
        searchResumeBySort = (EventHandler<ResumeSearchBySortArgs>)Delegate.Remove(searchResumeBySort, value);
      }
    }
    /// <summary>
    /// 事件：分类查询简历：触发
    /// </summary>
    /// <param name="e"></param>
    private void OnSearchResumeBySort(ResumeSearchBySortArgs e)
    {
      // Raised on a left click, Enter, or SelectSortBySortId, and again after a drop that moves
      // categories holding resumes.
      if (searchResumeBySort != null)
      {
        searchResumeBySort(this, e);
      }
    }

    /// <summary>
    /// 事件：分类重命名
    /// </summary>
    public event EventHandler<RenameSortArgs> ResumeSortRenamed
    {
      add
      {
        resumeSortRenamed = (EventHandler<RenameSortArgs>)Delegate.Combine(resumeSortRenamed, value);
      }
      remove
      {
        resumeSortRenamed = (EventHandler<RenameSortArgs>)Delegate.Remove(resumeSortRenamed, value);
      }
    }
    /// <summary>
    /// 事件：分类重命名：触发
    /// </summary>
    /// <param name="e"></param>
    private void OnResumeSortRenamed(RenameSortArgs e)
    {
      // Raised only for renames of saved categories, never for the naming of a newly added one.
      if (resumeSortRenamed != null)
      {
        resumeSortRenamed(this, e);
      }
    }

    /// <summary>
    /// 事件：分类移动
    /// </summary>
    public event EventHandler<MoveHasResumeSortArgs> ResumeSortMoved
    {
      add
      {
        resumeSortMoved = (EventHandler<MoveHasResumeSortArgs>)Delegate.Combine(resumeSortMoved, value);
      }
      remove
      {
        resumeSortMoved = (EventHandler<MoveHasResumeSortArgs>)Delegate.Remove(resumeSortMoved, value);
      }
    }
    /// <summary>
    /// 事件：分类移动：触发
    /// </summary>
    /// <param name="e"></param>
    private void OnResumeSortMoved(MoveHasResumeSortArgs e)
    {
      // Raised only when every category with resumes in a dropped subtree is found again after the
      // reload.
      if (resumeSortMoved != null)
      {
        resumeSortMoved(this, e);
      }
    }

    #endregion

    #endregion

    #endregion

    #region 构造函数

    /// <summary>
    /// 构造函数
    /// </summary>
    public UCTreeView()
    {
      // Must run first: the calls below use treeView, the picture boxes and the labels that it
      // creates.
      InitializeComponent();
      // Also loads the nodes and reads the category count, so the tree is filled by the time the
      // constructor returns.
      InitialContextMenuStrip();//初始化分类操作菜单
      ReInitialImagesForeColor();//重新加载此控件使用的图片及校正个别控件颜色
      TreeViewOnpaintDouble();//使用双缓冲 防止图片闪烁
      InitialValue();//初始化变量
    }
    #region 树属性
    /// <summary>
    /// 分类树类型 true：企业库分类树 false：个人库分类树
    /// </summary>
    public bool IsEnterpriseTree
    {
      // Only true changes the layout, hiding the menu panel and border, docking the tree to fill
      // the control, and turning off its menu and drops; false only stores the flag.
      set
      {
        if (value)
        {
          foreach (Control item in this.Controls)
          {
            item.Visible = false;
          }
          this.treeView.Visible = true;
          this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
          this.treeView.ContextMenuStrip = null;
          this.treeView.AllowDrop = false;
        }
        // SortRightClick and treeLocal_MouseDown read this flag to skip menu handling for the
        // enterprise tree.
        _isEnterpriseTree = value;
      }
    }
    /// <summary>
    /// 获取当前分类树中的所有分类
    /// </summary>
    public IList<ResumeSort> ResumeSortList
    {
      get
      {
        // Built from the current nodes on each read, so it reflects moves and renames; NodeSelect
        // passes it along with search requests.
        return resumeSortHelper.GetListResumeSort(treeView, false);
      }
    }
    /// <summary>
    /// 获取所有树节点
    /// </summary>
    public TreeNode[] CloneNodes
    {
      get
      {
        // TreeNode.Clone copies a node together with its subtree, so callers get top-level copies
        // that are not attached to this tree.
        TreeNode[] arrayNodes = new TreeNode[treeView.Nodes.Count];
        for (int i = 0; i < treeView.Nodes.Count; i++)
        {
          ICloneable cloneable = treeView.Nodes[i].Clone() as ICloneable;
          arrayNodes[i] = (TreeNode)cloneable;
        }
        return arrayNodes;
      }
    }
    #endregion

    #endregion

    #region 初始化函数
    /// <summary>
    /// 使用双缓冲 防止图片闪烁
    /// </summary>
    private void TreeViewOnpaintDouble()
    {
      // These styles are set on the user control itself, not on its child TreeView.
      this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
      this.UpdateStyles();
      this.DoubleBuffered = true;
    }
    /// <summary>
    /// 初始化变量
    /// </summary>
    private void InitialValue()
    {
      firstIndex = 0;
      secondIndex = 0;
    }
    /// <summary>
    /// 刷新分类树
    /// </summary>
    public void RefreshTreeView()
    {
      // Reloading waits until any label edit or pending add has finished, then raises
      // ResumeSortChanged.
      ChangeTreeNodeSortIndex();
      // Clearing curTreeNode after a reload means toolbar delete and rename report that no
      // category is selected until a node is clicked again.
      curTreeNode = null;
    }
    /// <summary>
    /// 重新加载此控件使用的图片及校正个别控件颜色
    /// </summary>
    private void ReInitialImagesForeColor()
    {
      // extPictureBoxMove shows the rename image, and the designer wires its click to the rename
      // handler.
      extPictureBoxAdd.Image = ResV2.添加16x16;
      extPictureBoxDelete.Image = ResV2.删除_缺省;
      extPictureBoxMove.Image = ResV2.重命名16x16;
    }
    #endregion

    #region 菜单
    /// <summary>
    /// 加载全局的分类操作菜单
    /// </summary>
    private void InitialContextMenuStrip()
    {
      // Item order matters: Judge2 and JudgeMove address items by index, with 0 move up, 1 move
      // down, 2 add, 3 rename and 4 delete.
      this.contextMenuStripSortPopUp = new DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip();
      
      //操作菜单：设置菜单字体类型
      this.contextMenuStripSortPopUp.Font = new Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      ToolStripMenuItem toolStripMenuItemMoveTop = new ToolStripMenuItem("向上移动");
      toolStripMenuItemMoveTop.Click += new EventHandler(toolStripMenuItemMoveUp_Click);
      ToolStripMenuItem toolStripMenuItemMoveDown = new ToolStripMenuItem("向下移动");
      toolStripMenuItemMoveDown.Click += new EventHandler(toolStripMenuItemMoveDown_Click);
      ToolStripMenuItem toolStripMenuItemRenameSort = new ToolStripMenuItem("重命名");
      toolStripMenuItemRenameSort.Click += new EventHandler(toolStripMenuItemRenameSort_Click);
      ToolStripMenuItem toolStripMenuItemDeleteSort = new ToolStripMenuItem("删除分类");
      toolStripMenuItemDeleteSort.Click += new EventHandler(toolStripMenuItemDeleteSort_Click);
      ToolStripMenuItem toolStripMenuItemAddSort = new ToolStripMenuItem("添加分类");
      toolStripMenuItemAddSort.Click += new EventHandler(toolStripMenuItemAddSort_Click);
      // Nodes do not get this popup here; SortRightClick attaches it to a category node when that
      // node is right-clicked.
      this.contextMenuStripSortPopUp.Items.AddRange(new ToolStripItem[] {
      toolStripMenuItemMoveTop,
      toolStripMenuItemMoveDown,
      toolStripMenuItemAddSort,
      toolStripMenuItemRenameSort,
      toolStripMenuItemDeleteSort});

      //空白区域菜单
      this.contextMenuStripSortAdd = new DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip();
      // The blank-area menu offers only add, which uses the same handler as the node menu's add
      // item.
      ToolStripMenuItem toolStripMenuItemAddSort2 = new ToolStripMenuItem("添加分类");
      toolStripMenuItemAddSort2.Click += new EventHandler(toolStripMenuItemAddSort_Click);
      this.contextMenuStripSortAdd.Items.AddRange(new ToolStripItem[] { toolStripMenuItemAddSort2 });
      // This is the tree's own menu; treeLocal_MouseDown sets it again, or clears it for the
      // enterprise tree, on right clicks outside node text.
      this.treeView.ContextMenuStrip = contextMenuStripSortAdd;

      //树节点显示图标初始化：本地库默认节点、本地库分类节点
      this.imageListSortIcon.Images.Add(ResV2.分类目录_未打开16x16);
      this.imageListSortIcon.Images.Add(ResV2.人才库_本地人才库_简历对比左侧展开图标_16x15);
      this.imageListSortIcon.Images.Add(ResV2.列表图标_4x7);
      this.imageListSortIcon.Images.Add(ResV2.人才库弹出简历对比基本信息栏三角图标_7x4);
      this.treeView.ImageList = imageListSortIcon;
      // treeView_DrawNode paints node text with this ForeColor, so it sets the text color of every
      // node.
      this.treeView.ForeColor = Color.FromArgb(35, 101, 149);

      //初始化节点
      this.treeView = resumeSortHelper.GetRootNodes(this.treeView, true, true, true)??this.treeView;
      // When GetRootNodes returns null, the existing treeView is kept, so expanding and reading
      // its Tag below still act on a live control.
      this.treeView.ExpandAll();
      // After loading, the tree's Tag is read as the category count, and a missing Tag counts as
      // 0; this count is what the add handler compares with MaxSortCount.
      totalResumeSortCount = this.treeView.Tag == null ? 0 : (Int32)this.treeView.Tag;
      // The chained assignment starts with no selected node and no current node, so add places a
      // new category under Nodes[0].
      this.treeView.SelectedNode = curTreeNode = null;
    }
    /// <summary>
    /// 重绘分类树节点
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void treeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
    {
      try
      {
        // Runs for each node because the designer sets DrawMode to OwnerDrawAll;
        // treeLocal_DragDrop switches it to Normal for a while during a drop.
        if (e.Node.Name != null)
        {
          Font font = new Font("微软雅黑", 9f, FontStyle.Regular);
          bool isError = false;
          LinearGradientMode linearGradientMode = LinearGradientMode.Vertical;//渐变方向
          Color colorBound = Color.White;
          Color colorBound2 = Color.FromArgb(217, 238, 255);
          // Selected nodes get a light blue gradient, hot nodes a paler one plus the hand cursor,
          // and all other nodes the default cursor.
          if ((e.State & TreeNodeStates.Selected) > 0)
          {
            colorBound = Color.FromArgb(224, 240, 253);
            colorBound2 = Color.FromArgb(195, 227, 253);
          }
          else if ((e.State & TreeNodeStates.Hot) > 0)//鼠标悬浮颜色
          {
            this.Cursor = Cursors.Hand;
            colorBound = Color.FromArgb(240, 249, 254);
            colorBound2 = Color.FromArgb(217, 238, 255);
          }
          else//鼠标未悬浮未选择状态颜色
          {
            this.Cursor = Cursors.Default;
            isError = true;
          }
          #region 节点选中或未选中填充颜色渐变
          // isError marks only the plain state, neither selected nor hot, which is filled with the
          // tree's solid back color.
          if (isError)//未选中
          {
            // The fill runs from the node's left edge to the tree's right edge, e.g. a node at X
            // 14 in a 225-pixel tree gets a 211-pixel-wide band.
            e.Graphics.FillRectangle(new SolidBrush(treeView.BackColor), new Rectangle(e.Bounds.Location, new Size(this.treeView.Width - e.Bounds.X, e.Bounds.Height)));
          }
          else//选中
          {
            Rectangle bounds = e.Bounds;
            Rectangle rect = new Rectangle(bounds.Location, new Size(this.treeView.Width - e.Bounds.X, e.Bounds.Height));
            // A gradient rectangle with zero width or height makes the brush constructor throw,
            // and the catch below swallows it, leaving that node unpainted.
            using (var brush = new LinearGradientBrush(rect, colorBound, colorBound2, linearGradientMode))
            {
              e.Graphics.FillRectangle(brush, rect);
            }
          }

          #endregion
          #region 节点文本前图标
          // Icons are placed relative to the text bounds: the folder image 18 pixels left of the
          // text and the expand arrow 28 pixels left.
          if (e.Node.Nodes.Count == 0)//如果子节点为0
          {
            e.Graphics.DrawImage(imageListSortIcon.Images[0], e.Node.Bounds.Location.X - 18, e.Bounds.Location.Y + 2);

          }
          else
          {
            if (e.Node.IsExpanded)//如果节点已经打开
            {
              e.Graphics.DrawImage(ResV2.人才库_本地人才库_简历对比左侧展开图标_7x4, e.Node.Bounds.Location.X - 28, e.Bounds.Location.Y + 8);
              e.Graphics.DrawImage(imageListSortIcon.Images[1], e.Node.Bounds.Location.X - 18, e.Bounds.Location.Y + 2);
            }
            else//如果节点关闭
            {
              e.Graphics.DrawImage(ResV2.人才库_本地人才库_简历对比左侧展开图标_4x7, e.Node.Bounds.Location.X - 28, e.Bounds.Location.Y + 8);
              e.Graphics.DrawImage(imageListSortIcon.Images[0], e.Node.Bounds.Location.X - 18, e.Bounds.Location.Y + 2);
            }
          }
          #endregion
          // While a node is being edited its text is drawn empty, leaving only the edit box to
          // show the name.
          e.Graphics.DrawString(e.Node.IsEditing ? string.Empty : e.Node.Text, font, new SolidBrush(this.treeView.ForeColor), e.Node.Bounds.X + 3, e.Bounds.Y + 5);
        }
      }
      catch
      {
      }
    }
    #endregion

    #region 右键菜单操作

    #region 添加分类

    /// <summary>
    /// 添加分类
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void toolStripMenuItemAddSort_Click(object sender, EventArgs e)
    {
      // The click is logged before the limit check, so refused attempts are logged too.
      LogFactory.WriteClickLog(DataPointTypeEnum.AddResumeSort, UserManager.CurrentUser.UserId);
      // Adding is refused only when the count equals MaxSortCount (1000) exactly. DeleteNode and
      // DeleteNodeWithSons are the only places that change the count after start-up.
      if (totalResumeSortCount == MaxSortCount)
      {
        MessBoxHelper.MessBoxInfo("类别数量已达到上限：" + MaxSortCount, "操作提示", System.Windows.Forms.MessageBoxButtons.OK, MessBoxIcons.Info);
        return;
      }
      //在默认节点上添加时，分类添加到根节点下
      if (IsDefaultNode(curTreeNode))
      {
        curTreeNode = null;
      }
      //添加节点
      TreeNode tempNode = AddTreeNode();
      if (curTreeNode == null)
      {
        // The node is attached before AddNodeText runs because AddNodeText reads its siblings
        // through the node's parent; its own empty text is skipped when the taken names are
        // gathered.
        treeView.Nodes[0].Nodes.Add(tempNode);
        // E.g. if the level already holds "新分类" and "新分类1", the new node is given "新分类2".
        tempNode.Text = AddNodeText(tempNode);
      }
      else
      {
        curTreeNode.Nodes.Add(tempNode);
        tempNode.Text = AddNodeText(tempNode);
        // Expanding the parent makes the new child visible so its label editor can open.
        curTreeNode.Expand();
      }

      // treeView_AfterLabelEdit uses this flag to save a new category rather than rename one, and
      // ChangeTreeNodeSortIndex waits while it is set.
      isNewNodeAdd = true;
      //当前用户处于新增未保存的状态中
      treeView.LabelEdit = true;
      // BeginEdit throws if the TreeView's LabelEdit is false, which is why LabelEdit is switched
      // on just before it.
      tempNode.BeginEdit();
      // The toolbar stays disabled until treeView_AfterLabelEdit or ChangeNodeText turns it back
      // on.
      EnabledOption(false);
    }
    /// <summary>
    /// 添加分类时初始化类别节点数据
    /// </summary>
    private TreeNode AddTreeNode()
    {
      // Left unsaved: the Tag stays null and the Name stays "+" until AddNodeSds stores the
      // category and replaces both.
      TreeNode tempNode = new TreeNode("");
      tempNode.ForeColor = Color.FromArgb(34, 101, 144);
      //临时赋值：用于标记尚未保存的分类节点
      tempNode.Name = "+";
      return tempNode;
    }
    /// <summary>
    /// 控制菜单按钮是否可用
    /// </summary>
    /// <param name="enabled"></param>
    private void EnabledOption(bool enabled)
    {
      // Only the toolbar labels and icons are switched; the context menu items are not affected.
      extLabelAdd.Enabled = enabled;
      extPictureBoxAdd.Enabled = enabled;
      extLabelRename.Enabled = enabled;
      extPictureBoxMove.Enabled = enabled;
      extLabelDelete.Enabled = enabled;
      extPictureBoxDelete.Enabled = enabled;
    }
    #endregion

    #region 删除分类
    /// <summary>
    /// 删除分类
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void toolStripMenuItemDeleteSort_Click(object sender, EventArgs e)
    {
      try
      {
        // Any exception from the delete flow is logged here and not shown to the user.
        LogFactory.WriteClickLog(DataPointTypeEnum.DeleteResumeSort, UserManager.CurrentUser.UserId);
        DeleteSelectedSort(curTreeNode);
        // This also runs when the user cancels the confirmation, so the selection and current node
        // are cleared either way.
        treeView.SelectedNode = curTreeNode = null;
      }
      catch (Exception exception)
      {
        LogHelper.WriteExceptionLog(exception, ModuleTypeEnum.HR, "删除分类", ExceptionLevelEnum.Error);
      }
    }
    #region 删除节点
    /// <summary>
    /// 删除选中的分类：下级分类中存在简历时不予删除
    /// </summary>
    /// <param name="node"></param>
    private void DeleteSelectedSort(TreeNode node)
    {
      if (node != null)
      {
        // A leaf goes straight to single deletion; a node with children is deleted with its
        // subtree only if no descendant holds resumes.
        if (node.Nodes.Count == 0)
        {
          DeleteSort(node);
          return;
        }
        // Only descendants are checked here, so a parent that holds resumes itself, with empty
        // children, still reaches DeleteSortNone.
        ResumeSort resumeSort = GetNodeWithResume(node);
        if (resumeSort != null)
        {
          MessBoxHelper.MessBoxInfo(string.Format("分类 {0} 的下级分类 {1} 中存在简历，不能删除！", node.Text, resumeSort.SortName), "操作提示", System.Windows.Forms.MessageBoxButtons.OK, MessBoxIcons.Info);
          // Expanding the node lets the user find the blocking descendant named in the message.
          node.Expand();
          return;
        }
        DeleteSortNone(node);
      }
    }
    /// <summary>
    /// 删除分类
    /// </summary>
    /// <param name="node"></param>
    private void DeleteSort(TreeNode node)
    {
      if (node != null)
      {
        // The count read here is the node's own resume total, and it picks which confirmation text
        // is shown.
        ResumeSort mySort = (ResumeSort)node.Tag;
        int total = mySort.ResumeTotal;
        DialogResult result = DialogResult.Cancel;
        if (total == 0)
        {
          result = MessBoxHelper.MessBoxQuestion("确认删除分类 " + mySort.SortName + "？", "提示信息", System.Windows.Forms.MessageBoxButtons.OKCancel, MessBoxIcons.Question);
        }
        else
        {
          result = MessBoxHelper.MessBoxQuestion("除了该分类(删除该分类会将分类,及其所有的下级分类一同删除！)，其余节点不会被删除。确认删除分类？", "提示信息", System.Windows.Forms.MessageBoxButtons.OKCancel, MessBoxIcons.Question);
        }
        // Only Cancel aborts; any other result goes on to delete the category.
        if (result == DialogResult.Cancel)
        {
          return;
        }
        DeleteNode(node);

        // The Delete operation event is raised only when the deleted category held resumes.
        if (total != 0)
        {
          ResumeSortArgs resumeSortArgs = new ResumeSortArgs();
          resumeSortArgs.OperateType = ResumeSortOperate.Delete;
          resumeSortArgs.OperateSort = mySort;
          OnResumeSortOperated(resumeSortArgs);
        }

        //刷新树
        RefreshTreeView();
      }
    }
    /// <summary>
    /// 删除分类及其所有下级
    /// </summary>
    /// <param name="node"></param>
    private void DeleteSortNone(TreeNode node)
    {
      if (node != null)
      {
        ResumeSort mySort = (ResumeSort)node.Tag;
        // As in DeleteSort, only the node's own total decides the message and whether the Delete
        // event is raised.
        int total = mySort.ResumeTotal;
        DialogResult result = DialogResult.Cancel;
        if (total == 0)
        {
          result = MessBoxHelper.MessBoxQuestion("确认删除分类 " + mySort.SortName + "？", "提示信息", System.Windows.Forms.MessageBoxButtons.OKCancel, MessBoxIcons.Question);
        }
        else
        {
          result = MessBoxHelper.MessBoxQuestion("除了该分类(删除该分类会将分类,及其所有的下级分类一同删除！)，其余节点不会被删除。确认删除分类？", "提示信息", System.Windows.Forms.MessageBoxButtons.OKCancel, MessBoxIcons.Question);
        }
        if (result == DialogResult.Cancel)
        {
          return;
        }
        DeleteNodeWithSons(node);

        if (total != 0)
        {
          ResumeSortArgs resumeSortArgs = new ResumeSortArgs();
          resumeSortArgs.OperateType = ResumeSortOperate.Delete;
          resumeSortArgs.OperateSort = mySort;
          OnResumeSortOperated(resumeSortArgs);
        }

        //刷新树
        RefreshTreeView();
      }
    }

    /// <summary>
    /// 删除分类及其所有下级
    /// </summary>
    /// <param name="node"></param>
    private void DeleteNodeWithSons(TreeNode node)
    {
      if (node != null)
      {
        // The index is read before the node is removed, and the repository receives the full
        // sibling list, still including this node, together with that index and id.
        int index = node.Index;
        string sortId = (node.Tag as ResumeSort).ResumeSortId;
        // Root-level nodes use Nodes[0]'s children as the sibling list; nested nodes use their
        // parent's children.
        if (IsRootLevelNode(node))
        {
          this.resumeSortRepository.DeleteResumeSortAndSonNode(treeView.Nodes[0].Nodes.Cast<TreeNode>().ToList().Select(L => L.Tag as ResumeSort).ToList(), index, sortId);
          treeView.Nodes.Remove(node);
        }
        else
        {
          this.resumeSortRepository.DeleteResumeSortAndSonNode(node.Parent.Nodes.Cast<TreeNode>().ToList().Select(L => L.Tag as ResumeSort).ToList(), index, sortId);
          node.Parent.Nodes.Remove(node);
        }
        totalResumeSortCount--;
      }
    }
    /// <summary>
    /// 删除分类
    /// </summary>
    /// <param name="node"></param>
    private void DeleteNode(TreeNode node)
    {
      if (node != null)
      {
        // Same flow as DeleteNodeWithSons, but it calls the repository method that deletes a
        // single category.
        int index = node.Index;
        string sortId = (node.Tag as ResumeSort).ResumeSortId;
        if (IsRootLevelNode(node))
        {
          this.resumeSortRepository.DeleteResumeSort(treeView.Nodes[0].Nodes.Cast<TreeNode>().ToList().Select(L => L.Tag as ResumeSort).ToList(), index, sortId);
          treeView.Nodes.Remove(node);
        }
        else
        {
          this.resumeSortRepository.DeleteResumeSort(node.Parent.Nodes.Cast<TreeNode>().ToList().Select(L => L.Tag as ResumeSort).ToList(), index, sortId);
          node.Parent.Nodes.Remove(node);
        }
        totalResumeSortCount--;
      }
    }
    /// <summary>
    /// 查找下级分类中带有简历的分类
    /// </summary>
    /// <param name="node"></param>
    /// <returns></returns>
    private ResumeSort GetNodeWithResume(TreeNode node)
    {
      // Direct children are checked first, then each child's subtree in turn, so the nearest level
      // with resumes is found first; e.g. with children B and C holding none and C's child D
      // holding 3, D is returned.
      ResumeSort resume = null;
      foreach (TreeNode item in node.Nodes)
      {
        var resumeSort = (ResumeSort)item.Tag;
        if (resumeSort.ResumeTotal > 0)
        {
          resume = resumeSort;
          break;
        }
      }
      if (resume == null)
      {
        foreach (TreeNode item in node.Nodes)
        {
          resume = GetNodeWithResume(item);
          if (resume != null)
          {
            break;
          }
        }
      }
      // Null means no descendant holds resumes; the node passed in is never examined itself.
      return resume;
    }
    #endregion
    #endregion

    #region 重命名分类

    #region 菜单响应函数
    /// <summary>
    /// 操作：重命名
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void toolStripMenuItemRenameSort_Click(object sender, EventArgs e)
    {
      // LabelEdit must be on before BeginEdit; treeView_AfterLabelEdit saves the result and
      // switches LabelEdit off again.
      treeView.LabelEdit = true;
      // curTreeNode must not be null here; the toolbar path checks for that first, and the popup
      // menu is attached only to category nodes.
      curTreeNode.BeginEdit();
      EnabledOption(false);
    }
    #endregion

    #endregion

    #region 排序分类
    /// <summary>
    /// 上移分类
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void toolStripMenuItemMoveUp_Click(object sender, EventArgs e)
    {
      // Moving is only possible when the popup was enabled by JudgeUpMenu, so the index passed to
      // MoveUp is never below 0.
      if (curTreeNode == null)
      {
        MessBoxHelper.MessBoxInfo("请选中有效分类！", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, MessBoxIcons.Info);
        return;
      }
      //移动节点对应分类的顺序位置
      MoveUp();
      // MoveNode replaces the node with a clone and selects the clone, so the current node is
      // taken again from the selection.
      curTreeNode = treeView.SelectedNode;
    }
    /// <summary>
    /// 下移分类
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void toolStripMenuItemMoveDown_Click(object sender, EventArgs e)
    {
      if (curTreeNode == null)
      {
        MessBoxHelper.MessBoxInfo("请选中有效分类！", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, MessBoxIcons.Info);
        return;
      }

      //移动节点对应分类的顺序位置
      MoveDown();
      // As with move up, the clone selected by MoveNode becomes the current node.
      curTreeNode = treeView.SelectedNode;
    }
    /// <summary>
    /// 上移分类回调函数
    /// </summary>
    private void MoveUp()
    {
      if (curTreeNode != null)
      {
        if (IsRootLevelNode(curTreeNode))
        {
          // The repository receives the sibling list in its order before the move, the moving
          // category, and its target index.
          this.resumeSortRepository.MoveResumeSort(treeView.Nodes[0].Nodes.Cast<TreeNode>().ToList().Select(L => L.Tag as ResumeSort).ToList(),
              curTreeNode.Tag as ResumeSort, curTreeNode.Index - 1);
        }
        else
        {
          this.resumeSortRepository.MoveResumeSort(curTreeNode.Parent.Nodes.Cast<TreeNode>().ToList().Select(L => L.Tag as ResumeSort).ToList(),
            curTreeNode.Tag as ResumeSort, curTreeNode.Index - 1);
        }

        // The arguments are evaluated before MoveNode removes the node, so its Index and Parent
        // are still valid when this line runs.
        this.MoveNode(curTreeNode, curTreeNode.Index - 1, IsRootLevelNode(curTreeNode));

        ResumeSortArgs resumeSortArgs = new ResumeSortArgs();
        resumeSortArgs.OperateType = ResumeSortOperate.MoveUp;
        // curTreeNode still refers to the removed original, whose Tag is the same ResumeSort that
        // was passed to the repository.
        resumeSortArgs.OperateSort = ((ResumeSort)curTreeNode.Tag);
        OnResumeSortOperated(resumeSortArgs);
      }
    }
    /// <summary>
    /// 下移分类回调函数
    /// </summary>
    private void MoveDown()
    {
      if (curTreeNode != null)
      {
        if (IsRootLevelNode(curTreeNode))
        {
          // The target index is one past the current one; JudgeDownMenu keeps it within the
          // sibling count.
          this.resumeSortRepository.MoveResumeSort(treeView.Nodes[0].Nodes.Cast<TreeNode>().ToList().Select(L => L.Tag as ResumeSort).ToList(),
              curTreeNode.Tag as ResumeSort, curTreeNode.Index + 1);
        }
        else
        {
          this.resumeSortRepository.MoveResumeSort(curTreeNode.Parent.Nodes.Cast<TreeNode>().ToList().Select(L => L.Tag as ResumeSort).ToList(),
            curTreeNode.Tag as ResumeSort, curTreeNode.Index + 1);
        }

        this.MoveNode(curTreeNode, curTreeNode.Index + 1, IsRootLevelNode(curTreeNode));

        ResumeSortArgs resumeSortArgs = new ResumeSortArgs();
        resumeSortArgs.OperateType = ResumeSortOperate.MoveDown;
        resumeSortArgs.OperateSort = ((ResumeSort)curTreeNode.Tag);
        OnResumeSortOperated(resumeSortArgs);
      }
    }
    #region 排序节点
    /// <summary>
    /// 移动分类节点
    /// 克隆节点插入到新的位置，并设置聚焦
    /// </summary>
    /// <param name="node"></param>
    /// <param name="operateIndex">目标索引</param>
    /// <param name="isDefaultNode">是否为根节点下的分类</param>
    private void MoveNode(TreeNode node, int operateIndex, bool isDefaultNode)
    {
      // The flag is true for categories directly under Nodes[0], which are moved within that
      // collection rather than within a parent found through Parent.
      if (!isDefaultNode)
      {
        // The original is removed before the clone is inserted, so operateIndex counts positions
        // after removal; e.g. moving C up in [A,B,C] removes C to give [A,B], then inserts it at 1
        // to give [A,C,B].
        TreeNode newNode = node.Clone() as TreeNode;
        var parentNode = node.Parent;
        parentNode.Nodes.Remove(node);
        parentNode.Nodes.Insert(operateIndex, newNode);
        newNode.Expand();
        treeView.SelectedNode = newNode;
      }
      else
      {
        // E.g. moving A down in [A,B,C] removes A to give [B,C], then inserts it at 1 to give
        // [B,A,C].
        TreeNode newNode = node.Clone() as TreeNode;
        treeView.Nodes[0].Nodes.Remove(node);
        treeView.Nodes[0].Nodes.Insert(operateIndex, newNode);
        newNode.Expand();
        treeView.SelectedNode = newNode;
      }
    }
    #endregion
    #endregion

    #region 重命名处理函数
    /// <summary>
    /// 保存分类名称
    /// </summary>
    /// <param name="node"></param>
    /// <param name="newNodeName"></param>
    private void RenameSortSds(TreeNode node, string newNodeName)
    {
      try
      {
        //修改对应树节点分类名称
        node.Text = newNodeName;
        // The node text and the Tag's SortName are changed before the repository call, so if that
        // call throws, the logged failure leaves the new name on screen.
        ResumeSort resumeSort = (ResumeSort)node.Tag;
        resumeSort.SortName = newNodeName;
        resumeSortRepository.ChangeResumeSort(resumeSort);
        node.Tag = resumeSort;
        // Renaming a root-level category also raises ResumeSortChanged; every successful rename
        // raises an Update operation.
        if (IsRootLevelNode(node))
        {
          OnResumeSortChanged();
        }

        ResumeSortArgs resumeSortArgs = new ResumeSortArgs();
        resumeSortArgs.OperateType = ResumeSortOperate.Update;
        resumeSortArgs.OperateSort = resumeSort;
        OnResumeSortOperated(resumeSortArgs);
      }
      catch (Exception exception)
      {
        LogHelper.WriteExceptionLog(exception, ModuleTypeEnum.HR, "重命名分类", ExceptionLevelEnum.Error);
      }
    }
    #endregion
    #endregion

    #region 标签编辑事件

    /// <summary>
    /// 完成修改分类名称操作
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void treeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
      // The label editor works on root-level and nested nodes alike; this flag picks which
      // siblings count for duplicate names and which save path is used.
      bool isDefaultNode = IsRootLevelNode(e.Node);

      bool isCancel = false;

      #region 修改完成后对命名新合法性进行判断

      // Label is null when the user cancels the edit or leaves the text unchanged; both cases fall
      // to the final else branch.
      if (e.Label != null && e.Label.Trim().Length > 0)
      {
        if (e.Label.Length > 0)
        {
          // UnAllowByFileSysName returns false when a forbidden character is present; the edit is
          // cancelled and reopened so the user can type again.
          if (!UnAllowByFileSysName(e.Label))
          {
            e.CancelEdit = true;
            MessBoxHelper.MessBoxInfo("不可包含以下字符：\\ / : * ? \" < > |", "信息提示", System.Windows.Forms.MessageBoxButtons.OK, MessBoxIcons.Info);
            e.Node.BeginEdit();
            return;
          }
          // The length limit counts the raw label, spaces included, e.g. nine letters plus two
          // spaces make 11 and are rejected.
          if (e.Label.Length > 10)
          {
            e.CancelEdit = true;
            MessBoxHelper.MessBoxInfo("名称最多只能是10个字符", "信息提示", System.Windows.Forms.MessageBoxButtons.OK, MessBoxIcons.Info);
            e.Node.BeginEdit();
            return;
          }
          // A true result means a sibling already uses this trimmed name.
          if (JudgeLableEditValid(isDefaultNode, e.Node, e.Label))
          {
            string message = string.Empty;
            if (isDefaultNode)
            {
              message = string.Format("该分类名称 {0} 已存在，是否继续？", e.Label);
            }
            else
            {
              message = string.Format("父级分类 {0} 下该分类名称 {1} 已存在，是否继续？", e.Node.Parent.Text, e.Label);
            }
            // Choosing OK reopens the editor with the change cancelled; choosing Cancel drops the
            // typed name and carries on with isCancel set.
            DialogResult result = MessBoxHelper.MessBoxQuestion(message, "信息提示", System.Windows.Forms.MessageBoxButtons.OKCancel, MessBoxIcons.Question, null);
            if (result == System.Windows.Forms.DialogResult.Cancel)
            {
              // For a new node, Cancel keeps the default name from AddNodeText, and the category
              // is saved under that name.
              isCancel = true;
              e.CancelEdit = true;
            }
            else
            {
              // This path returns early, leaving LabelEdit on so the reopened editor works.
              e.CancelEdit = true;
              e.Node.BeginEdit();
              return;
            }
          }
          // isNewNodeAdd decides between inserting a new record and renaming an existing one.
          if (isNewNodeAdd)//如果是添加新节点-新增数据
          {
            if (!isCancel)
            {
              // The text is assigned here because, during AfterLabelEdit, the node still shows its
              // old text, and AddNodeSds builds SortName from node.Text.
              e.Node.Text = e.Label;
            }
            // AddNodeSds runs even when isCancel is set, saving the node under its current text.
            AddNodeResults(isDefaultNode, e.Node);
            EnabledOption(true);
          }
          else//是修改节点名称-更改数据库对应记录
          {
            // For a rename cancelled on a duplicate, nothing is saved and only the toolbar is
            // turned back on.
            if (!isCancel)
            {
              e.Node.Text = e.Label;
              // ChangeNodeText writes the name through the repository and turns the toolbar back
              // on.
              ChangeNodeText(e.Node, e.Node.Text);
              // The Tag was updated by RenameSortSds, so handlers receive the sort with its new
              // name.
              RenameSortArgs renameSortArgs = new RenameSortArgs();
              renameSortArgs.AfterRenamedResumeSort = e.Node.Tag as ResumeSort;
              OnResumeSortRenamed(renameSortArgs);
            }
            else
            {
              EnabledOption(true);
            }
          }
        }
        else
        {
          //修改及 新增后输入为空
          if (isNewNodeAdd)
          {
            AddNodeResults(isDefaultNode, e.Node);
          }
          e.CancelEdit = true;
          EnabledOption(true);
        }
      }
      else
      {
        // An empty or whitespace-only label, or a cancelled edit, still saves a new node under its
        // generated name, e.g. pressing Esc on a new node stores it as "新分类".
        if (isNewNodeAdd)
        {
          AddNodeResults(isDefaultNode, e.Node);
        }
        e.CancelEdit = true;
        EnabledOption(true);
      }
      #endregion
      // Only reached by paths that do not return early; the re-edit paths keep LabelEdit on for
      // the reopened editor.
      treeView.LabelEdit = false;
    }

    /// <summary>
    /// 保存重命名
    /// </summary>
    /// <param name="node"></param>
    /// <param name="newNodeName"></param>
    private void ChangeNodeText(TreeNode node, string newNodeName)
    {
      // The toolbar is turned back on after the save attempt, even when RenameSortSds logged a
      // failure.
      RenameSortSds(node, newNodeName);
      EnabledOption(true);
    }
    /// <summary>
    /// 新增节点 操作结果
    /// </summary>
    /// <param name="isDefaultNode">是否为根节点下的分类</param>
    /// <param name="node"></param>
    private void AddNodeResults(bool isDefaultNode, TreeNode node)
    {
      // isNewNodeAdd is cleared after the save attempt whether or not it succeeded, which lets a
      // waiting ChangeTreeNodeSortIndex continue.
      AddNodeSds(isDefaultNode, node);
      isNewNodeAdd = false;
    }
    /// <summary>
    /// 添加分类信息
    /// </summary>
    /// <param name="isDefaultNode"></param>
    /// <param name="node"></param>
    private void AddNodeSds(bool isDefaultNode, TreeNode node)
    {
      // Root-level categories take their own id as both FullPath and ParentSortId.
      if (isDefaultNode)
      {
        ResumeSort resumeSort = new ResumeSort();//新增一个节点分类
        // The id comes from the repository before anything is stored.
        resumeSort.ResumeSortId = resumeSortRepository.CreateResumeSortId();
        resumeSort.SortName = node.Text;
        resumeSort.FullPath = resumeSort.ResumeSortId;
        resumeSort.ParentSortId = resumeSort.ResumeSortId;
        // The new node is already in the collection, so Count - 1 is its position at the end, e.g.
        // three existing categories plus the new one give SortIndex 3.
        resumeSort.SortIndex = treeView.Nodes[0].Nodes.Count - 1;
        try
        {
          resumeSortRepository.AddResumeSort(resumeSort);
          node.Tag = resumeSort;
          // Replaces the "+" marker Name with a localized label built around a resume count of 0.
          node.Name = I18nHelper.GetText("Including") + 0 + I18nHelper.GetText("Result");

          ResumeSortArgs resumeSortArgs = new ResumeSortArgs();
          resumeSortArgs.OperateType = ResumeSortOperate.Create;
          resumeSortArgs.OperateSort = resumeSort;
          OnResumeSortOperated(resumeSortArgs);

          // Adding a root-level category always raises ResumeSortChanged as well as the Create
          // operation.
          OnResumeSortChanged();
        }
        catch (Exception exception)
        {
          LogHelper.WriteExceptionLog(exception, ModuleTypeEnum.HR, "添加分类:父节点为本地人才库", ExceptionLevelEnum.Error);
          // If the repository throws, the unsaved node is taken off the tree so it does not stay
          // without a Tag.
          treeView.Nodes.Remove(node);
        }
      }
      else
      {
        // The parent must already be a saved category, because its Tag is read as a ResumeSort.
        ResumeSort parentSort = (ResumeSort)node.Parent.Tag;
        ResumeSort resumeSort = new ResumeSort();//新增一个节点分类
        resumeSort.ResumeSortId = resumeSortRepository.CreateResumeSortId();
        resumeSort.SortName = node.Text;
        // A parent with no FullPath makes the child behave like a root-level category, with its
        // own id as ParentSortId; otherwise the parent's id is used.
        resumeSort.ParentSortId = string.IsNullOrEmpty(parentSort.FullPath) ? resumeSort.ResumeSortId : parentSort.ResumeSortId;
        // E.g. parent FullPath "P" and new id "C" give FullPath "P/C"; an empty parent path gives
        // just "C".
        resumeSort.FullPath = (string.IsNullOrEmpty(parentSort.FullPath) ? "" : parentSort.FullPath + SlashStr) + resumeSort.ResumeSortId;
        // Same end-of-list position rule as at the root, counted among the parent's children.
        resumeSort.SortIndex = node.Parent.Nodes.Count - 1;
        try
        {
          resumeSortRepository.AddResumeSort(resumeSort);
          node.Tag = resumeSort;
          node.Name = I18nHelper.GetText("Including") + 0 + I18nHelper.GetText("Result");

          ResumeSortArgs resumeSortArgs = new ResumeSortArgs();
          resumeSortArgs.OperateType = ResumeSortOperate.Create;
          resumeSortArgs.OperateSort = resumeSort;
          OnResumeSortOperated(resumeSortArgs);

          // ResumeSortChanged is raised only for children of a parent with no FullPath.
          if (string.IsNullOrEmpty(parentSort.FullPath))
          {
            OnResumeSortChanged();
          }
        }
        catch (Exception exception)
        {
          LogHelper.WriteExceptionLog(exception, ModuleTypeEnum.HR, "添加分类:父节点不为本地人才库", ExceptionLevelEnum.Error);
          // On failure the new node is removed from its parent's children.
          node.Parent.Nodes.Remove(node);
        }
      }
    }

    #region 规则
    /// <summary>
    /// 生成新分类的默认名称
    /// </summary>
    /// <param name="node">新增的节点</param>
    /// <returns></returns>
    private string AddNodeText(TreeNode node, string text = "")
    {
      //规则： 1.以“新分类”开头
      //     2.同级已存在时追加1-1000的序号
      if (IsRootLevelNode(node))
      {
        // Only sibling texts are collected, and empty ones, such as the node being added, are
        // skipped.
        List<string> allNewSortNames = new List<string>();
        foreach (TreeNode nodeItem in treeView.Nodes[0].Nodes.Cast<TreeNode>().ToList())
        {
          if (!string.IsNullOrEmpty(nodeItem.Text))
          {
            allNewSortNames.Add(nodeItem.Text);
          }
        }
        // The loop tries "新分类", then "新分类1" up to "新分类1000", 1001 candidates in all, and returns
        // the first one not taken.
        for (int i = 0; i < MaxSortCount + 1; i++)
        {
          string newText = "新分类";
          if (i != 0)
          {
            newText += i.ToString();
          }
          // The match is exact and not trimmed, so "新分类 " with a trailing space does not block
          // "新分类".
          if (!allNewSortNames.Contains(newText))
          {
            return newText;
          }
        }
      }
      else
      {
        List<string> allNewSortNames = new List<string>();
        foreach (TreeNode nodeItem in node.Parent.Nodes.Cast<TreeNode>().ToList())
        {
          if (!string.IsNullOrEmpty(nodeItem.Text))
          {
            allNewSortNames.Add(nodeItem.Text);
          }
        }

        for (int i = 0; i < MaxSortCount + 1; i++)
        {
          string newText = "新分类";
          if (i != 0)
          {
            newText += i.ToString();
          }
          if (!allNewSortNames.Contains(newText))
          {
            return newText;
          }

        }
      }
      // An empty string comes back only when all 1001 candidate names are already taken at that
      // level.
      return string.Empty;
    }
    /// <summary>
    /// 拖放时判断目标位置是否存在重名分类
    /// </summary>
    /// <param name="targetNode">拖放的节点</param>
    /// <param name="nodes">目标位置的节点集合</param>
    /// <returns>true 表示重名</returns>
    private bool JudgeDropNameRepeat(TreeNode targetNode, TreeNodeCollection nodes)
    {
      // A target level made of one node with the text "renmeno" is replaced by the categories
      // under Nodes[0].
      if (nodes.Count == 1 && nodes[0].Text == "renmeno")
      {
        nodes = treeView.Nodes[0].Nodes;
      }
      foreach (TreeNode node in nodes)
      {
        // Names are compared trimmed, and a node with the same ResumeSortId is skipped, so the
        // dragged category never clashes with itself.
        if (node.Text.Trim() == targetNode.Text.Trim() && ((node.Tag as ResumeSort).ResumeSortId != (targetNode.Tag as ResumeSort).ResumeSortId))
        {
          return true;
        }
      }
      return false;
    }
    /// <summary>
    /// 判断编辑后的名称在同级分类中是否重复
    /// </summary>
    /// <param name="isDefaultNode">是否为根节点下的分类</param>
    /// <param name="curNode">编辑的节点</param>
    /// <param name="newNodeName">编辑名称</param>
    /// <returns>true 表示重名</returns>
    private bool JudgeLableEditValid(bool isDefaultNode, TreeNode curNode, string newNodeName)
    {
      // Root-level names are checked against Nodes[0]'s children and nested names against the
      // parent's children, so equal names at different levels are allowed.
      if (isDefaultNode)
      {
        foreach (TreeNode node in treeView.Nodes[0].Nodes)
        {
          // The edited node is recognised by FullPath rather than by reference.
          if (node.FullPath != curNode.FullPath && node.Text.Trim() == newNodeName.Trim())
          {
            return true;
          }
        }
      }
      else
      {
        foreach (TreeNode node in curNode.Parent.Nodes)//父节点有几个节点
        {
          if (node.FullPath != curNode.FullPath && node.Text.Trim() == newNodeName.Trim())
          {
            return true;
          }
        }
      }

      return false;
    }
    #endregion

    #endregion

    #region 树节点修改菜单 控制
    /// <summary>
    /// 控制上移、下移菜单是否可用
    /// </summary>
    /// <param name="isNotUpNode">为true可上移</param>
    /// <param name="isNotDownNode">为true可下移</param>
    private void Judge2(bool isNotUpNode, bool isNotDownNode)
    {
      // Items[0] is move up and Items[1] is move down, following the order of the AddRange call in
      // InitialContextMenuStrip.
      this.contextMenuStripSortPopUp.Items[1].Enabled = isNotDownNode;
      this.contextMenuStripSortPopUp.Items[0].Enabled = isNotUpNode;
    }
    /// <summary>
    /// 控制添加、重命名菜单是否可用
    /// </summary>
    private void JudgeMove(bool isAddEnabled, bool isRenameEnabled)
    {
      // Items[2] is add and Items[3] is rename in the popup menu.
      this.contextMenuStripSortPopUp.Items[3].Enabled = isRenameEnabled;
      this.contextMenuStripSortPopUp.Items[2].Enabled = isAddEnabled;
    }
    /// <summary>
    /// 依据节点位置判断是否可上移
    /// </summary>
    private bool JudgeUpMenu(TreeNode treeNode)
    {
      bool bIsTrue = true;
      if (IsRootLevelNode(treeNode))
      {
        // At root level, indices 0 and 1 cannot move up, e.g. with five categories only indices 2
        // to 4 can; the category at index 0 never changes place through these menus.
        if (treeNode.Index <= 1 || treeNode.Index >= treeView.Nodes[0].Nodes.Count)
        {
          bIsTrue = false;
        }
      }
      else
      {
        // Below the root level, only the first child is blocked from moving up.
        if (treeNode.Index <= 0 || treeNode.Index >= treeNode.Parent.Nodes.Count)
        {
          bIsTrue = false;
        }
      }
      return bIsTrue;
    }
    /// <summary>
    /// 依据节点位置判断是否可下移
    /// </summary>
    /// <param name="treeNode"></param>
    /// <returns></returns>
    private bool JudgeDownMenu(TreeNode treeNode)
    {
      bool bIsTrue = true;
      if (IsRootLevelNode(treeNode))
      {
        // At root level, index 0 and the last index cannot move down, e.g. with five categories
        // only 1 to 3 can.
        if (treeNode.Index < 1 || treeNode.Index >= treeView.Nodes[0].Nodes.Count - 1)
        {
          bIsTrue = false;
        }
      }
      else
      {
        // Below the root level, only the last child is blocked from moving down.
        if (treeNode.Index < 0 || treeNode.Index >= treeNode.Parent.Nodes.Count - 1)
        {
          bIsTrue = false;
        }
      }
      return bIsTrue;
    }
    #endregion

    #region 树节点操作主入口

    #region 右击树节点
    /// <summary>
    /// 右击树节点：进入分类操作
    /// </summary>
    private void SortRightClick()
    {
      // The enterprise tree gets no category menu, so a right click there changes nothing.
      if (_isEnterpriseTree)//如果是企业人才库树节点右击将不予处理
      {
        return;
      }
      //判断主节点可用的动作 
      if (!IsDefaultNode(curTreeNode))
      {
        //1.是否可上移
        bool boolNotUp = JudgeUpMenu(curTreeNode);
        //2.是否可下移
        bool boolNotDown = JudgeDownMenu(curTreeNode);
        //控制菜单状态
        Judge2(boolNotUp, boolNotDown);
        // The popup is attached to this node after the enable states are set, so its move items
        // match the node's position.
        curTreeNode.ContextMenuStrip = this.contextMenuStripSortPopUp;
      }
    }
    /// <summary>
    /// 树节点点击：右击进入分类操作，左击查询分类简历
    /// </summary>
    private void treeLocal_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
      // With LabelEdit off, clicking an already selected node does not open the label editor.
      treeView.LabelEdit = false;
      curTreeNode = e.Node;
      treeView.SelectedNode = curTreeNode;
      // Right clicks prepare the category menu; any other button raises a resume search for the
      // clicked node.
      if (e.Button == System.Windows.Forms.MouseButtons.Right)
      {
        SortRightClick();
      }
      else
      {
        NodeSelect();
      }
    }
    #endregion
    #region 菜单操作 04
    /// <summary>
    /// 选中对应节点编号节点，并触发选择节点事件
    /// </summary>
    /// <param name="sortId"></param>
    public void SelectSortBySortId(string sortId)
    {
      this.treeView.LabelEdit = false;
      TreeNode oldNode = null;
      // Only direct children of Nodes[0] are searched, so the id of a deeper category is not
      // found.
      foreach (TreeNode node in this.treeView.Nodes[0].Nodes)
      {
        if (node.Tag is ResumeSort && (node.Tag as ResumeSort).ResumeSortId == sortId)
        {
          oldNode = node;
          break;
        }
      }
      // An id that is not found throws, and no selection or search happens.
      if (oldNode == null)
      {
        throw new ArgumentNullException("分类显示异常，请重启客户端！");
      }
      //选中该节点
      curTreeNode = oldNode;
      // Selecting the node and setting curTreeNode before NodeSelect lets the search read the
      // right Tag.
      treeView.SelectedNode = curTreeNode;
      NodeSelect();
    }
    /// <summary>
    /// 依据选择的树节点操作
    /// 1.查询本节中绑定的简历
    /// </summary>
    private void NodeSelect()
    {
      // curTreeNode must be set; callers take it from the clicked node, the current selection, or
      // the node found by id.
      ResumeSearchBySortArgs resumeSearchBySortArgs = new ResumeSearchBySortArgs();
      resumeSearchBySortArgs.Operator = ResumeSortOperate.Nothing;
      // The full category list is read fresh from the tree for each request.
      resumeSearchBySortArgs.ResumeSortList = ResumeSortList;
      resumeSearchBySortArgs.SelectedResumeSort = (ResumeSort)curTreeNode.Tag;
      OnSearchResumeBySort(resumeSearchBySortArgs);
    }
    #endregion

    #region 规则
    /// <summary>
    /// 判断是否是主节点（默认树节点）
    /// 主节点（本地人才库，企业人才库）或者当前节点是否为空
    /// </summary>
    /// <param name="treeNode"></param>
    /// <returns>1.true表示为主节点 2.false 非主节点</returns>
    private bool IsDefaultNode(TreeNode treeNode)
    {
      // Null counts as a default node, which is why add falls back to Nodes[0] and delete and
      // rename refuse.
      if (treeNode == null)
      {
        return true;
      }
      // The two library nodes are recognised by their display text alone, whatever their Tag
      // holds.
      if (treeNode.Text == "本地人才库" || treeNode.Text == "企业人才库")
      {
        return true;
      }
      // A node with no Tag, such as an unsaved new category, is not a default node.
      ResumeSort selectSort = (ResumeSort)treeNode.Tag;
      if (selectSort == null)
      {
        return false;
      }
      // Otherwise the node is a default node only when its ResumeSortId equals both its
      // ParentSortId and the fixed id on the right.
      return selectSort.ResumeSortId == selectSort.ParentSortId && selectSort.ResumeSortId == "00000000-0000-0000-0000-000000000000";
    }
    /// <summary>
    /// 判断是否为根节点下的分类节点
    /// </summary>
    /// <param name="node"></param>
    /// <returns></returns>
    private bool IsRootLevelNode(TreeNode node)
    {
      // Null and parentless nodes count as root level, so callers use Nodes[0]'s children as the
      // sibling list for them.
      if (node == null)
      {
        return true;
      }
      if (node.Parent == null)
      {
        return true;
      }
      // A node under the "本地人才库" node, or any node whose own text is "renmeno", is treated as root
      // level.
      if (node.Parent.Text == "本地人才库" || node.Text == "renmeno")
      {
        return true;
      }
      return node.Parent == null;
    }

    /// <summary>
    /// 不允许名称包含以下字符：\ / : * ? " < > |
    /// </summary>
    /// <param name="text"></param>
    /// <returns></returns>
    private bool UnAllowByFileSysName(string text)
    {
      // The nine characters checked are backslash, slash, colon, asterisk, question mark, double
      // quote, less-than, greater-than and vertical bar.
      string allowStr = "\\/:*?\"<>|";

      char[] chs = allowStr.ToCharArray();

      // Returns true when none of them appear in the text; an empty string also returns true.
      foreach (var item in chs)
      {
        if (text.Contains(item))
        {
          return false;
        }
      }
      return true;
    }
    #endregion

    #region 菜单操作调用函数
    /// <summary>
    /// 菜单按钮 添加
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void toolStripMenuItemAddSort_Click2(object sender, EventArgs e)
    {
      // The toolbar add label and icon share the context menu's add path, including the limit
      // check and logging.
      toolStripMenuItemAddSort_Click(sender, e);
    }
    /// <summary>
    /// 菜单按钮 重命名
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void extPictureBoxRename_Click(object sender, EventArgs e)
    {
      // Logged before any check, so refused rename attempts are logged too.
      LogFactory.WriteClickLog(DataPointTypeEnum.RenameResumeSort, UserManager.CurrentUser.UserId);
      
      if (curTreeNode == null)
      {
        MessBoxHelper.MessBoxInfo("请选中有效分类！", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, MessBoxIcons.Info);
        // curTreeNode is null at this point, so this clears the tree's selection.
        treeView.SelectedNode = curTreeNode;
        return;
      }
      // Library nodes cannot be renamed; toolStripMenuItemRenameSort_Click itself does not check
      // for them.
      if (IsDefaultNode(curTreeNode))
      {
        MessBoxHelper.MessBoxInfo("不能重命名 " + curTreeNode.Text + "！", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, MessBoxIcons.Info);
        return;
      }
      // Also reached from the F2 key through UCTreeView_KeyUp, with a null sender.
      toolStripMenuItemRenameSort_Click(sender, e);

    }
    /// <summary>
    /// 菜单按钮 删除
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void extPictureBoxDelete_Click(object sender, EventArgs e)
    {
      // The Delete key reaches this method too, through UCTreeView_KeyUp.
      if (curTreeNode == null)
      {
        MessBoxHelper.MessBoxInfo("请选中有效分类！", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, MessBoxIcons.Info);
        treeView.SelectedNode = curTreeNode;
        return;
      }
      // Library nodes are refused here before the delete flow runs.
      if (IsDefaultNode(curTreeNode))
      {
        MessBoxHelper.MessBoxInfo("不能删除 " + curTreeNode.Text + "！", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, MessBoxIcons.Info);
        return;
      }
      // The delete is logged inside toolStripMenuItemDeleteSort_Click, after these checks have
      // passed.
      toolStripMenuItemDeleteSort_Click(sender, e);
    }
    #endregion

    #endregion

    #region MouseHover变色事件

    /// <summary>
    /// 菜单按钮 Label文本控件：鼠标进入
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void lblAdd_MouseEnter(object sender, EventArgs e)
    {
      // The three toolbar labels share this handler, which picks the label by its current text, so
      // changing a label's text stops its highlight.
      System.Windows.Forms.Label lbl = sender as System.Windows.Forms.Label;
      switch (lbl.Text)
      {
        case "添加":
          // Hover color; lblMouseLeave sets back the designer's color, FromArgb(34, 101, 144).
          extLabelAdd.ForeColor = Color.FromArgb(51, 161, 224);
          break;
        case "重命名":
          extLabelRename.ForeColor = Color.FromArgb(51, 161, 224);
          break;
        case "删除":
          extLabelDelete.ForeColor = Color.FromArgb(51, 161, 224);
          break;
        default:
          break;
      }
    }
    /// <summary>
    /// 菜单按钮 Label文本控件：鼠标离开
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void lblMouseLeave(object sender, EventArgs e)
    {
      // Matches labels by text in the same way as lblAdd_MouseEnter.
      System.Windows.Forms.Label lbl = sender as System.Windows.Forms.Label;
      switch (lbl.Text)
      {
        case "添加":
          extLabelAdd.ForeColor = Color.FromArgb(34, 101, 144);
          break;
        case "重命名":
          extLabelRename.ForeColor = Color.FromArgb(34, 101, 144);
          break;
        case "删除":
          extLabelDelete.ForeColor = Color.FromArgb(34, 101, 144);
          break;
        default:
          break;
      }
    }

    #endregion

    #region 分类树 中左键拖动 相关事件

    /// <summary>
    /// 拖拽放到目标目标区域
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void treeLocal_DragDrop(object sender, DragEventArgs e)
    {
      try
      {
        // An empty path means treeLocal_DragOver rejected the target, e.g. dropping a category
        // into its own subtree, so the drop only repaints.
        if (strPath == "")
        {
          this.Refresh();
          return;
        }
        // A path that trims to just "|" is ignored.
        if (strPath.Trim() == "|")//放到当前分类树
        {
          return;
        }
        if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false) && strPath != "")
        {
          //获取被拖拽的节点
          TreeNode sourceNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
          // Every element but the last walks down the tree, and the last is the insert index; e.g.
          // "2|0" starts at Nodes[0]'s children, steps into child 2, and inserts at 0.
          string[] indexStr = strPath.Split('|');//例如1|2|1 表示的是第一个下的第二个下的第一个
          TreeNode parentNode = null;
          TreeNodeCollection collection = null;

          // A one-element path inserts into the top-level collection; longer paths start from
          // Nodes[0]'s children because RecordPath stops below the library node.
          if (indexStr.Length == 1)
          {
            collection = treeView.Nodes;
          }
          else
          {
            collection = treeView.Nodes[0].Nodes;
          }

          // At the second-to-last element the loop also stores that node as parentNode, the parent
          // of the insert point.
          for (int i = 0; i < indexStr.Length - 1; i++)
          {
            if (i >= 0 && i == indexStr.Length - 2)
            {
              parentNode = collection[int.Parse(indexStr[i])];
            }
            collection = collection[int.Parse(indexStr[i])].Nodes;
          }

          if (collection != null)
          {
            //如果放到拥有子节点的位置上时，设置 parentNode 为兄弟节点的父节点
            if (collection.Count > 0 && collection[0].Parent != null)
            {
              parentNode = collection[0].Parent;
            }
            // When the target collection has nodes, their Parent replaces parentNode; drops whose
            // parent is a default node are ignored without a message.
            if (parentNode != null && IsDefaultNode(parentNode))//如果父级节点为默认节点
            {
              return;
            }
            // The clone carries the whole subtree; the source is removed only after the clone is
            // inserted.
            TreeNode targetNode = (TreeNode)sourceNode.Clone();

            // A duplicate name repaints the tree to clear the drop marker and shows a message
            // naming the parent when there is one.
            if (JudgeDropNameRepeat(targetNode, collection))//判断名称重复
            {
              this.Refresh();//刷新使样式消失
              if (parentNode != null && parentNode.Text != "本地人才库")
              {
                MessBoxHelper.MessBoxInfo(string.Format("父级分类 {0} 下已存在重名分类[{1}]不能进行该操作！", parentNode.Text, targetNode.Text), "信息提示", System.Windows.Forms.MessageBoxButtons.OK, MessBoxIcons.Info);
              }
              else
              {
                MessBoxHelper.MessBoxInfo(string.Format("已存在重名分类[{0}]不能进行该操作！", targetNode.Text), "信息提示", System.Windows.Forms.MessageBoxButtons.OK, MessBoxIcons.Info);
              }
              return;
            }
            // The repository gets the target sibling list as it is before the clone is inserted or
            // the source removed; nested targets also pass the parent's ResumeSort.
            if (parentNode == null || parentNode.Text == "本地人才库")
            {
              this.resumeSortRepository.UpdateResumeSort(
                treeView.Nodes[0].Nodes.Cast<TreeNode>().ToList().Select(L => L.Tag as ResumeSort).ToList(), targetNode.Tag as ResumeSort,
                int.Parse(indexStr[indexStr.Length - 1]));
            }
            else
            {
              this.resumeSortRepository.UpdateResumeSort(parentNode.Nodes.Cast<TreeNode>().ToList().Select(L => L.Tag as ResumeSort).ToList(),
                parentNode.Tag as ResumeSort, targetNode.Tag as ResumeSort, int.Parse(indexStr[indexStr.Length - 1]));
            }

            // The insert index is the last path element, counted with the source still in the
            // tree.
            collection.Insert(int.Parse(indexStr[indexStr.Length - 1]), targetNode);
            //取消上色 否则 拖动后会一直上色
            this.treeView.DrawMode = TreeViewDrawMode.Normal;
            // Removing the source after the insert keeps its subtree alive in the clone.
            sourceNode.Remove();
            targetNode.Expand();
            // Categories with resumes in the moved subtree, the moved node included, are recorded
            // before the reload.
            ResumeSortCollection = new List<ResumeSort>();
            RecordCallback(targetNode);

            // The reload waits for any edit to finish, rebuilds the nodes through GetRootNodes,
            // and raises ResumeSortChanged.
            ChangeTreeNodeSortIndex();//刷新树节点 改变节点所关联的数据 index值索引

            // Owner drawing is on while the moved node is found again by id and selected, then
            // turned off again.
            this.treeView.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            FoccusNewSelectNode(parentNode, targetNode);
            this.treeView.DrawMode = TreeViewDrawMode.Normal;
            curTreeNode = treeView.SelectedNode;

            // The move event is raised only if every recorded category is found again under the
            // new selection, which is checked by comparing the counts.
            if (ResumeSortCollection != null && ResumeSortCollection.Count > 0)
            {
              movedResumeSortList = new List<ResumeSort>();
              if (treeView.SelectedNode != null)
              {
                ChildNodeCallback(treeView.SelectedNode, ResumeSortCollection);

                // Then the tree is reloaded a second time, the node is selected again, and a
                // resume search is raised for it.
                if (movedResumeSortList.Count == ResumeSortCollection.Count)
                {
                  MoveHasResumeSortArgs moveResumeSortArgs = new MoveHasResumeSortArgs();
                  moveResumeSortArgs.OldHasResumeSortList = ResumeSortCollection;
                  moveResumeSortArgs.NewHasResumeSortList = movedResumeSortList;
                  OnResumeSortMoved(moveResumeSortArgs);

                  ChangeTreeNodeSortIndex();//刷新树节点 改变节点所关联的数据 index值索引
                  this.treeView.DrawMode = TreeViewDrawMode.OwnerDrawAll;
                  FoccusNewSelectNode(parentNode, targetNode);
                  curTreeNode = treeView.SelectedNode;
                  NodeSelect();
                }
              }
            }

            // Owner drawing is turned back on at the end of every drop that reaches this point,
            // whichever branch was taken.
            this.treeView.DrawMode = TreeViewDrawMode.OwnerDrawAll;
          }
        }
      }
      catch
      {
        this.Refresh();
      }
    }
    /// <summary>
    /// 重新加载分类树
    /// </summary>
    private void ChangeTreeNodeSortIndex()
    {
      // This wait loop runs on the UI thread; Application.DoEvents lets the label editor finish
      // and treeView_AfterLabelEdit clear these flags, and the loop keeps going for as long as the
      // edit stays open.
      while (isNewNodeAdd || treeView.LabelEdit == true)
      {
        Thread.Sleep(100);
        //处理界面消息，等待编辑操作完毕
        Application.DoEvents();
      }
      // A null result from GetRootNodes keeps the current control.
      this.treeView = resumeSortHelper.GetRootNodes(this.treeView, true, true, true) ?? this.treeView;
      this.treeView.ExpandAll();
      // ResumeSortChanged is raised after every reload, including the ones triggered by delete and
      // RefreshTreeView.
      OnResumeSortChanged();
    }
    /// <summary>
    /// 拖动树节点 拖拽后聚焦节点切换
    /// </summary>
    /// <param name="parentNode">父节点</param>
    /// <param name="targetNode">聚焦树节点</param>
    private void FoccusNewSelectNode(TreeNode parentNode, TreeNode targetNode)
    {
      // Nodes are matched by ResumeSortId instead of by reference, so the search works on the
      // nodes the reload left.
      if (parentNode == null || parentNode.Text == "本地人才库")
      {
        foreach (TreeNode oldNode in this.treeView.Nodes[0].Nodes)
        {
          if ((oldNode.Tag as ResumeSort).ResumeSortId == (targetNode.Tag as ResumeSort).ResumeSortId)
          {
            this.treeView.SelectedNode = oldNode;
            break;
          }
        }
      }
      else
      {
        // Nested targets are searched through each root-level subtree in turn by SetTreeSelect.
        foreach (TreeNode oldNode in this.treeView.Nodes[0].Nodes)
        {
          SetTreeSelect(oldNode, targetNode);
        }
      }
    }
    /// <summary>
    /// 得到移动前的有简历的分类
    /// </summary>
    /// <param name="node"></param>
    private void RecordCallback(TreeNode node)
    {

      // Pre-order walk: the node itself, then each subtree, with every category whose ResumeTotal
      // is above 0 added; ResumeSortCollection must be created first.
      ResumeSort resumeSort = (ResumeSort)node.Tag;
      if (resumeSort.ResumeTotal > 0)
      {
        ResumeSortCollection.Add(resumeSort);
      }
      foreach (TreeNode node2 in node.Nodes)
      {
        RecordCallback(node2);
      }
    }

    /// <summary>
    /// 得到移动后的有简历的分类
    /// </summary>
    /// <param name="node"></param>
    /// <param name="oldList"></param>
    private void ChildNodeCallback(TreeNode node, List<ResumeSort> oldList)
    {
      // Adds the node's current ResumeSort when its id is in oldList, so the new list holds the
      // objects from after the reload; movedResumeSortList must be created first.
      ResumeSort resumeSort = (ResumeSort)node.Tag;
      foreach (ResumeSort sort in oldList)
      {
        if (resumeSort.ResumeSortId == sort.ResumeSortId)
        {
          movedResumeSortList.Add(resumeSort);
          break;
        }
      }
      foreach (TreeNode node2 in node.Nodes)
      {
        ChildNodeCallback(node2, oldList);
      }
    }


    /// <summary>
    /// 设置聚焦在目标节点上
    /// </summary>
    /// <param name="node"></param>
    /// <param name="targetNode"></param>
    private void SetTreeSelect(TreeNode node, TreeNode targetNode)
    {
      // Direct children are checked first, and deeper levels are searched only while nothing is
      // selected.
      foreach (TreeNode oldNode in node.Nodes)
      {
        if ((oldNode.Tag as ResumeSort).ResumeSortId == (targetNode.Tag as ResumeSort).ResumeSortId)
        {
          this.treeView.SelectedNode = oldNode;
          break;
        }
      }
      // A selection left over from before the call also stops the deeper search.
      if (this.treeView.SelectedNode == null)
      {
        foreach (TreeNode node2 in node.Nodes)
        {
          SetTreeSelect(node2, targetNode);
        }
      }
    }

    /// <summary>
    /// 拖拽进入
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void treeLocal_DragEnter(object sender, DragEventArgs e)
    {
      //定义拖拽目标的相应状态:move为移动
      e.Effect = DragDropEffects.Move;
    }

    /// <summary>
    /// 实现拖动
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void treeLocal_ItemDrag(object sender, ItemDragEventArgs e)
    {
      try
      {
        //鼠标移动的过程中判断是否可拖动
        TreeNode node = e.Item as TreeNode;
        // Only left-button drags of category nodes start; library nodes and null items are not
        // dragged.
        if (e.Button == System.Windows.Forms.MouseButtons.Left && node != null && (!IsDefaultNode(node)))
        {
          // DoDragDrop blocks until the drop ends, and any exception during the drag is swallowed
          // by the catch below.
          this.treeView.DoDragDrop(node, DragDropEffects.Move | DragDropEffects.Link | DragDropEffects.Copy);
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// 测试是否拖至当前节点的尾部节点
    /// </summary>
    /// <param name="node"></param>
    /// <returns></returns>
    private bool IsNodeBottom(TreeNode node)
    {
      // Root-level nodes count as the bottom when they are last under Nodes[0], children or not;
      // nested nodes must also have no children.
      bool Bre = false;
      // E.g. under a parent with three children, only a childless child at index 2 is the bottom.
      if (node.Parent != null && node.Parent.Text != "本地人才库")
      {
        if (node.Nodes.Count == 0 && node.Index == node.Parent.Nodes.Count - 1)
        {
          Bre = true;
        }
      }
      else
      {
        // Nodes with no parent, or directly under the library node, are measured against
        // Nodes[0]'s children.
        if (node.Index == treeView.Nodes[0].Nodes.Count - 1)
        {
          Bre = true;
        }
      }
      return Bre;
    }


    /// <summary>
    /// 在拖动中，记录目标位置并绘制提示线
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void treeLocal_DragOver(object sender, DragEventArgs e)
    {
      try
      {
        //得到当前指针下的节点
        System.Drawing.Point point = this.treeView.PointToClient(Control.MousePosition);
        // Runs for every mouse move during the drag; the node under the pointer decides the
        // target.
        TreeNode myNode = this.treeView.GetNodeAt(point);
        //被拖拽的节点
        TreeNode sourceNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
        if (myNode != null)
        {
          // Hovering over the dragged node itself is ignored unless it is the last child of its
          // parent.
          if (myNode != sourceNode || (myNode.Parent != null && myNode.Index == myNode.Parent.Nodes.Count - 1))
          {
            #region 拖动时在节点内出现的加亮提示
            // The row is split into thirds; with an item height of 25, Height/3 is 8, so y below 8
            // is the top zone, y above 17 the bottom zone, and the rest the middle.
            int y = point.Y - myNode.Bounds.Top;

            Graphics graphics = this.treeView.CreateGraphics();
            // The last node of its level also accepts drops after itself, and into itself as a
            // first child.
            if (IsNodeBottom(myNode))
            {
              if (y < myNode.Bounds.Height / 3)
              {
                // Walking up to the library level finds out whether the dragged node is an
                // ancestor of the target; if it is, the path is cleared and the drop is refused.
                TreeNode originalNode = myNode;
                while (originalNode.Parent != null && originalNode.Parent.Text != "本地人才库")
                {
                  //原目录
                  if (originalNode.Parent == sourceNode)
                  {
                    strPath = "";
                    return;
                  }
                  originalNode = originalNode.Parent;
                }
                // False records the target node's own index, meaning insert before it.
                RecordPath(myNode, false);
                // JudgeStr returns true when the path has not changed, so the tree is repainted
                // and the marker redrawn only when the target moves.
                if (JudgeStr())
                {
                  return;
                }
                this.Refresh();
                PaintNodeBound(myNode);
              }
              else if (y > myNode.Bounds.Height - myNode.Bounds.Height / 3)
              {
                TreeNode originalNode = myNode;
                while (originalNode.Parent != null && originalNode.Parent.Text != "本地人才库")
                {
                  //原目录
                  if (originalNode.Parent == sourceNode)
                  {
                    strPath = "";
                    return;
                  }
                  originalNode = originalNode.Parent;
                }

                // In the bottom zone of a last child, moving the pointer left of the text moves
                // the target up a level, e.g. text at left 40 and parent at left 26: X 30 inserts
                // after the parent, and X 10, which is below 16, inserts after the grandparent.
                TreeNode parentNode = null;
                if (myNode.Parent != null && originalNode.Parent.Text != "本地人才库" && myNode.Index == myNode.Parent.Nodes.Count - 1)
                {
                  var X = this.treeView.PointToClient(Control.MousePosition).X;
                  if (X < myNode.Bounds.Left)
                  {
                    parentNode = myNode.Parent;
                    if (X < (parentNode.Bounds.Left - 10) && parentNode.Parent != null)
                    {
                      parentNode = parentNode.Parent;
                    }
                  }
                }
                // True records index + 1, meaning insert after the chosen node.
                RecordPath(parentNode ?? myNode, true);
                if (JudgeStr())
                {
                  return;
                }
                this.Refresh();
                PaintNodeBoundString(myNode, parentNode);
              }
              else
              {
                //目标为被拖拽节点本身则不予理会
                if (sourceNode == myNode)
                {
                  return;
                }

                // The middle zone drops into the node as its first child, after the same ancestor
                // check.
                TreeNode parentNode = myNode;
                while (parentNode.Parent != null && parentNode.Parent.Text != "本地人才库")
                {
                  //原目录
                  if (parentNode.Parent == sourceNode)
                  {
                    strPath = "";
                    return;
                  }
                  parentNode = parentNode.Parent;
                }
                RecordPath(myNode, false);
                // Appending "|0" turns a path such as "2" into "2|0", the first child of
                // root-level category 2.
                newPath = newPath.Insert(newPath.Length, "|0");
                if (JudgeStr())
                {
                  return;
                }
                this.Refresh();
                PaintNodesBottom(myNode);
              }
            }
            else
            {
              // Nodes that are not the last of their level accept only insert-before in the top
              // zone.
              if (y < myNode.Bounds.Height / 3)
              {
                TreeNode originalNode = myNode;
                while (originalNode.Parent != null && originalNode.Parent.Text != "本地人才库")
                {
                  //原目录
                  if (originalNode.Parent == sourceNode)
                  {
                    strPath = "";
                    return;
                  }
                  originalNode = originalNode.Parent;
                }
                RecordPath(myNode, false);
                if (JudgeStr())
                {
                  return;
                }
                this.Refresh();
                PaintNodeBoundMiddle(myNode);
              }
              else
              {
                // For a first child, the bottom zone records the same insert-before path as the
                // top zone and draws the top marker.
                if (myNode.Parent != null && myNode.Index == 0)//首位节点 可拖动到正下方 兄弟
                {
                  if (y > myNode.Bounds.Height - myNode.Bounds.Height / 3)
                  {
                    TreeNode originalNode = myNode;
                    while (originalNode.Parent != null && originalNode.Parent.Text != "本地人才库")
                    {
                      //原目录
                      if (originalNode.Parent == sourceNode)
                      {
                        strPath = "";
                        return;
                      }
                      originalNode = originalNode.Parent;
                    }
                    RecordPath(myNode, false);
                    if (JudgeStr())
                    {
                      return;
                    }
                    this.Refresh();
                    PaintNodeBoundMiddle(myNode);
                    return;
                  }
                }
                // Hovering over a node with children only expands it, so its children can become
                // targets; strPath keeps its last value.
                if (myNode.Nodes.Count > 0)
                {
                  myNode.Expand();
                }
                else
                {
                  //目标为被拖拽节点本身则不予处理
                  if (sourceNode == myNode)
                  {
                    return;
                  }
                  // A childless node takes drops into itself as its first child, checked against
                  // the dragged node's subtree first.
                  TreeNode parentNode = myNode;
                  while (parentNode.Parent != null && parentNode.Parent.Text != "本地人才库")
                  {
                    //原目录
                    if (parentNode.Parent == sourceNode)
                    {
                      strPath = "";
                      return;
                    }
                    parentNode = parentNode.Parent;
                  }
                  RecordPath(myNode, false);
                  newPath = newPath.Insert(newPath.Length, "|0");
                  if (JudgeStr())
                  {
                    return;
                  }
                  this.Refresh();
                  PaintNodesBottom(myNode);
                }
              }
            }
            #endregion
          }
        }
      }
      catch
      {
        //清空拖动路径 避免用于其它操作
        strPath = "";
      }
    }

    /// <summary>
    /// 在节点上方绘制提示线
    /// </summary>
    /// <param name="node"></param>
    private void PaintNodeBound(TreeNode node)
    {
      Graphics graphics = this.treeView.CreateGraphics();
      int startX = 18;
      // The line starts 18 pixels left of the text, level with the icon, and ends 4 pixels before
      // the tree's right edge; it is drawn on screen only and the next Refresh erases it.
      int leftX = node.Bounds.Left - startX;
      int rigthX = this.treeView.Width - 4;

      Point[] p1 = new Point[] { new Point(leftX, node.Bounds.Top - 4), new Point(leftX, node.Bounds.Top + 4), new Point(leftX + 4, node.Bounds.Y), new Point(leftX + 4, node.Bounds.Top - 1), new Point(leftX, node.Bounds.Top - 5) };
      Point[] p2 = new Point[] { new Point(rigthX, node.Bounds.Top - 4), new Point(rigthX, node.Bounds.Top + 4), new Point(rigthX - 4, node.Bounds.Y), new Point(rigthX - 4, node.Bounds.Top - 1), new Point(rigthX, node.Bounds.Top - 5) };

      // A small red wedge at each end marks where the insert line begins and ends.
      graphics.FillPolygon(Brushes.Red, p1);
      graphics.FillPolygon(Brushes.Red, p2);
      graphics.DrawLine(new Pen(Color.Red, 2), new Point(leftX, node.Bounds.Top), new Point(rigthX, node.Bounds.Top));
    }
    /// <summary>
    /// 在节点下方绘制提示线
    /// </summary>
    /// <param name="node"></param>
    /// <param name="node1"></param>
    private void PaintNodeBoundString(TreeNode node, TreeNode node1 = null)
    {
      Graphics graphics = this.treeView.CreateGraphics();
      int startX = 18;
      int leftX;
      // When the target moved up a level, the line starts at that ancestor's icon, e.g. left 26
      // with a 16-pixel image gives 26 - 24 = 2.
      if (node1 != null)
      {
        leftX = (node1.Bounds.Left) - (this.treeView.ImageList.Images[node1.ImageIndex].Size.Width + 8);
      }
      else
      {
        leftX = node.Bounds.Left - startX;
      }
      int rigthX = this.treeView.Width - 4;

      Point[] p1 = new Point[] { new Point(leftX, node.Bounds.Bottom - 4), new Point(leftX, node.Bounds.Bottom + 4), new Point(leftX + 4, node.Bounds.Bottom), new Point(leftX + 4, node.Bounds.Bottom - 1), new Point(leftX, node.Bounds.Bottom - 5) };
      Point[] p2 = new Point[] { new Point(rigthX, node.Bounds.Bottom - 4), new Point(rigthX, node.Bounds.Bottom + 4), new Point(rigthX - 4, node.Bounds.Bottom), new Point(rigthX - 4, node.Bounds.Bottom - 1), new Point(rigthX, node.Bounds.Bottom - 5) };

      graphics.FillPolygon(Brushes.Red, p1);
      graphics.FillPolygon(Brushes.Red, p2);
      graphics.DrawLine(new Pen(Color.Red, 2), new Point(leftX, node.Bounds.Bottom), new Point(rigthX, node.Bounds.Bottom));
    }
    /// <summary>
    /// 在分类节点上方绘制提示线（默认节点不绘制）
    /// </summary>
    /// <param name="node"></param>
    private void PaintNodeBoundMiddle(TreeNode node)
    {
      // Same top marker as PaintNodeBound, but library nodes get none.
      if (IsDefaultNode(node))
      {
        return;
      }
      Graphics graphics = this.treeView.CreateGraphics();
      int startX = 18;
      int leftX = node.Bounds.Left - startX;
      int rigthX = this.treeView.Width - 4;

      Point[] p1 = new Point[] { new Point(leftX, node.Bounds.Top - 4), new Point(leftX, node.Bounds.Top + 4), new Point(leftX + 4, node.Bounds.Y), new Point(leftX + 4, node.Bounds.Top - 1), new Point(leftX, node.Bounds.Top - 5) };
      Point[] p2 = new Point[] { new Point(rigthX, node.Bounds.Top - 4), new Point(rigthX, node.Bounds.Top + 4), new Point(rigthX - 4, node.Bounds.Y), new Point(rigthX - 4, node.Bounds.Top - 1), new Point(rigthX, node.Bounds.Top - 5) };

      graphics.FillPolygon(Brushes.Red, p1);
      graphics.FillPolygon(Brushes.Red, p2);
      graphics.DrawLine(new Pen(Color.Red, 2), new Point(leftX, node.Bounds.Top), new Point(rigthX, node.Bounds.Top));
    }
    /// <summary>
    /// 在节点文本后绘制放入下级的提示箭头（默认节点不绘制）
    /// </summary>
    /// <param name="node"></param>
    private void PaintNodesBottom(TreeNode node)
    {
      // Library nodes get no into-marker.
      if (IsDefaultNode(node))
      {
        return;
      }
      Graphics graphics = this.treeView.CreateGraphics();
      // The wedge is drawn 30 pixels right of the node text and centred on the row.
      int startLeftPoint = node.Bounds.Right + 30;
      Point[] p1 = new Point[] { new Point(startLeftPoint, node.Bounds.Y + node.Bounds.Height / 2 + 4), new Point(startLeftPoint, node.Bounds.Y + node.Bounds.Height / 2 + 4), new Point(startLeftPoint - 4, node.Bounds.Y + node.Bounds.Height / 2), new Point(startLeftPoint - 4, node.Bounds.Y + node.Bounds.Height / 2 - 1), new Point(startLeftPoint, node.Bounds.Y + node.Bounds.Height / 2 - 5) };
      // Refresh runs here before the wedge is filled, so the new wedge is not erased by the tree
      // repainting.
      this.Refresh();
      graphics.FillPolygon(Brushes.Red, p1);
    }


    #region 拖动判定

    /// <summary>
    /// 拖动时的目标路径 用于判断与上次记录的路径是否重复
    /// </summary>
    private StringBuilder newPath = new StringBuilder(MaxSortLength);

    /// <summary>
    /// 判断是否重复
    /// </summary>
    /// <returns></returns>
    private bool JudgeStr()
    {
      //判断是否重复
      if (newPath.ToString() == strPath)
      {
        // True tells treeLocal_DragOver to skip repainting, because the target has not changed.
        return true;
      }
      // Storing the new path is what makes it available to treeLocal_DragDrop.
      strPath = newPath.ToString();
      return false;
    }
    /// <summary>
    /// 记录拖动目标的节点路径
    /// 路只走到根节点下
    /// </summary>
    /// <param name="node"></param>
    /// <param name="flag"></param>
    private void RecordPath(TreeNode node, bool flag)
    {
      // The builder is cleared on every call, so each call writes a complete path.
      newPath.Length = 0;
      // Flag true points just after the node, flag false at the node itself.
      if (flag)
      {
        newPath.Insert(0, node.Index + 1);
      }
      else
      {
        newPath.Insert(0, node.Index);
      }

      TreeNode tempNode = node;
      // Ancestors up to the library level add their own index in front, e.g. a node at index 1
      // under a root category at index 2 gives "2|1", or "2|2" with flag true.
      while (tempNode.Parent != null && tempNode.Parent.Text != "本地人才库")
      {
        tempNode = tempNode.Parent;
        if (newPath.Length == 0 && (flag != false))
        {
          newPath.Insert(0, tempNode.Index + 1 + "|");
        }
        else
        {
          newPath.Insert(0, tempNode.Index + "|");
        }
      }
    }

    #endregion
    #endregion

    #region 快捷键操作
    /// <summary>
    /// 快捷键：Delete 删除、回车 查询、F2 重命名
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void UCTreeView_KeyUp(object sender, KeyEventArgs e)
    {
      // With no selection the keys do nothing; otherwise the selection becomes the current node.
      if (treeView.SelectedNode == null)
      {
        return;
      }
      curTreeNode = treeView.SelectedNode;
      // Delete and F2 go through the toolbar handlers, so they check for null and library nodes;
      // Enter raises a resume search directly.
      if (e.KeyCode == Keys.Delete)
      {
        extPictureBoxDelete_Click(null, EventArgs.Empty);
      }
      else if (e.KeyCode == Keys.Enter)//回车
      {
        NodeSelect();
      }
      else if (e.KeyCode == Keys.F2)//编辑
      {
        extPictureBoxRename_Click(null, EventArgs.Empty);
      }
    }

    #endregion

    #region 树节点右击
    /// <summary>
    /// 树空白区域右键菜单：添加分类
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void treeLocal_MouseDown(object sender, MouseEventArgs e)
    {
      // Only right clicks outside a node's text area select Nodes[0] and set the tree menu; clicks
      // on node text are handled in treeLocal_NodeMouseClick.
      if (e.Button == System.Windows.Forms.MouseButtons.Right && !RightButtonIfWrite(e.Location))
      {
        // Nodes[0] must exist; choosing it as the current node makes the add menu place new
        // categories under it.
        this.treeView.SelectedNode = curTreeNode = this.treeView.Nodes[0];
        if (_isEnterpriseTree)
        {
          this.treeView.ContextMenuStrip = null;
        }
        else
        {
          this.treeView.ContextMenuStrip = contextMenuStripSortAdd;
        }
      }
    }
    /// <summary>
    /// 判断鼠标的右击操作是否在树节点上
    /// </summary>
    /// <returns></returns>
    private bool RightButtonIfWrite(Point clickSite)
    {
      // True only when the point is on a node at or to the right of its text's left edge, e.g.
      // with text at left 30, a click at X 20 counts as blank space.
      TreeNode mNode = this.treeView.GetNodeAt(clickSite);
      if (mNode == null)
      {
        return false;
      }
      return mNode.Bounds.Left <= clickSite.X;
    }
    #endregion

    #region 组件设计器生成的代码

    /// <summary>
    /// The three toolbar labels are created with this container and are disposed through it in
    /// Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Reassigned from the result of GetRootNodes at load and on every reload; a null result keeps
    /// the current control.
    /// </summary>
    private System.Windows.Forms.TreeView treeView;
    private DravoNex.renveTra.Controls.ExtPictureBox extPictureBoxAdd;
    private DravoNex.renveTra.Controls.ExtPictureBox extPictureBoxDelete;
    private DravoNex.renveTra.Controls.ExtPictureBox extPictureBoxMove;
    private DravoNex.renveTra.Controls.ExtLabel extLabelDelete;
    private DravoNex.renveTra.Controls.ExtLabel extLabelRename;
    private DravoNex.renveTra.Controls.ExtLabel extLabelAdd;
    private DravoNex.renveTra.Controls.Border borderLine;
    private DravoNex.renveTra.Controls.ExtPanel extPanelMenu;

    /// <summary>
    /// 清理所有正在使用的资源
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      // Disposes the container only when disposing is true; base.Dispose then disposes the child
      // controls.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Places the 40-pixel menu panel with its add, rename and delete labels and icons, the border
    /// line, and the owner-drawn tree that starts at y 39, and wires the tree's edit, draw, drag,
    /// click, key and mouse events to the handlers above.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.borderLine = new DravoNex.renveTra.Controls.Border();
      this.extPictureBoxMove = new DravoNex.renveTra.Controls.ExtPictureBox();
      this.extPictureBoxAdd = new DravoNex.renveTra.Controls.ExtPictureBox();
      this.extPictureBoxDelete = new DravoNex.renveTra.Controls.ExtPictureBox();
      this.extLabelAdd = new DravoNex.renveTra.Controls.ExtLabel(this.components);
      this.extLabelRename = new DravoNex.renveTra.Controls.ExtLabel(this.components);
      this.extLabelDelete = new DravoNex.renveTra.Controls.ExtLabel(this.components);
      this.treeView = new System.Windows.Forms.TreeView();
      this.extPanelMenu = new DravoNex.renveTra.Controls.ExtPanel();
      ((System.ComponentModel.ISupportInitialize)(this.extPictureBoxMove)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.extPictureBoxAdd)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.extPictureBoxDelete)).BeginInit();
      this.extPanelMenu.SuspendLayout();
      this.SuspendLayout();
      // 
      // borderLine
      // 
      this.borderLine.Dock = System.Windows.Forms.DockStyle.None;
      this.borderLine.Location = new System.Drawing.Point(0, 40);
      this.borderLine.Name = "borderLine";
      this.borderLine.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.borderLine.Size = new System.Drawing.Size(225, 2);
      this.borderLine.TabIndex = 283;
      this.borderLine.Text = "borderLine";
      // 
      // extPictureBoxMove
      // 
      this.extPictureBoxMove.BackColor = System.Drawing.Color.Transparent;
      this.extPictureBoxMove.HoveImage = null;
      this.extPictureBoxMove.IsChangedImageByUser = false;
      this.extPictureBoxMove.Location = new System.Drawing.Point(81, 12);
      this.extPictureBoxMove.Name = "extPictureBoxMove";
      this.extPictureBoxMove.NormolImage = null;
      this.extPictureBoxMove.NotEnabledImage = null;
      this.extPictureBoxMove.PressedImage = null;
      this.extPictureBoxMove.Size = new System.Drawing.Size(16, 16);
      this.extPictureBoxMove.TabIndex = 43;
      this.extPictureBoxMove.TabStop = false;
      this.extPictureBoxMove.Click += new System.EventHandler(this.extPictureBoxRename_Click);
      // 
      // extPictureBoxAdd
      // 
      this.extPictureBoxAdd.BackColor = System.Drawing.Color.Transparent;
      this.extPictureBoxAdd.HoveImage = null;
      this.extPictureBoxAdd.IsChangedImageByUser = false;
      this.extPictureBoxAdd.Location = new System.Drawing.Point(16, 12);
      this.extPictureBoxAdd.Name = "extPictureBoxAdd";
      this.extPictureBoxAdd.NormolImage = null;
      this.extPictureBoxAdd.NotEnabledImage = null;
      this.extPictureBoxAdd.PressedImage = null;
      this.extPictureBoxAdd.Size = new System.Drawing.Size(16, 16);
      this.extPictureBoxAdd.TabIndex = 42;
      this.extPictureBoxAdd.TabStop = false;
      this.extPictureBoxAdd.Click += new System.EventHandler(this.toolStripMenuItemAddSort_Click2);
      // 
      // extPictureBoxDelete
      // 
      this.extPictureBoxDelete.BackColor = System.Drawing.Color.Transparent;
      this.extPictureBoxDelete.HoveImage = null;
      this.extPictureBoxDelete.IsChangedImageByUser = false;
      this.extPictureBoxDelete.Location = new System.Drawing.Point(157, 12);
      this.extPictureBoxDelete.Name = "extPictureBoxDelete";
      this.extPictureBoxDelete.NormolImage = null;
      this.extPictureBoxDelete.NotEnabledImage = null;
      this.extPictureBoxDelete.PressedImage = null;
      this.extPictureBoxDelete.Size = new System.Drawing.Size(16, 16);
      this.extPictureBoxDelete.TabIndex = 44;
      this.extPictureBoxDelete.TabStop = false;
      this.extPictureBoxDelete.Click += new System.EventHandler(this.extPictureBoxDelete_Click);
      // 
      // extLabelAdd
      // 
      this.extLabelAdd.BackColor = System.Drawing.Color.Transparent;
      this.extLabelAdd.Cursor = System.Windows.Forms.Cursors.Hand;
      this.extLabelAdd.FixedSize = false;
      this.extLabelAdd.ForeColor = System.Drawing.Color.FromArgb(34, 101, 144);
      this.extLabelAdd.IsPaintingByControl = false;
      this.extLabelAdd.LineDistance = 5;
      this.extLabelAdd.Location = new System.Drawing.Point(35, 14);
      this.extLabelAdd.Name = "extLabelAdd";
      this.extLabelAdd.Size = new System.Drawing.Size(29, 15);
      this.extLabelAdd.TabIndex = 45;
      this.extLabelAdd.Text = "添加";
      this.extLabelAdd.Click += new System.EventHandler(this.toolStripMenuItemAddSort_Click2);
      this.extLabelAdd.MouseEnter += new System.EventHandler(this.lblAdd_MouseEnter);
      this.extLabelAdd.MouseLeave += new System.EventHandler(this.lblMouseLeave);
      // 
      // extLabelRename
      // 
      this.extLabelRename.BackColor = System.Drawing.Color.Transparent;
      this.extLabelRename.Cursor = System.Windows.Forms.Cursors.Hand;
      this.extLabelRename.FixedSize = false;
      this.extLabelRename.ForeColor = System.Drawing.Color.FromArgb(34, 101, 144);
      this.extLabelRename.IsPaintingByControl = false;
      this.extLabelRename.LineDistance = 5;
      this.extLabelRename.Location = new System.Drawing.Point(101, 14);
      this.extLabelRename.Name = "extLabelRename";
      this.extLabelRename.Size = new System.Drawing.Size(45, 15);
      this.extLabelRename.TabIndex = 46;
      this.extLabelRename.Text = "重命名";
      this.extLabelRename.Click += new System.EventHandler(this.extPictureBoxRename_Click);
      this.extLabelRename.MouseEnter += new System.EventHandler(this.lblAdd_MouseEnter);
      this.extLabelRename.MouseLeave += new System.EventHandler(this.lblMouseLeave);
      // 
      // extLabelDelete
      // 
      this.extLabelDelete.BackColor = System.Drawing.Color.Transparent;
      this.extLabelDelete.Cursor = System.Windows.Forms.Cursors.Hand;
      this.extLabelDelete.FixedSize = false;
      this.extLabelDelete.ForeColor = System.Drawing.Color.FromArgb(34, 101, 144);
      this.extLabelDelete.IsPaintingByControl = false;
      this.extLabelDelete.LineDistance = 5;
      this.extLabelDelete.Location = new System.Drawing.Point(176, 14);
      this.extLabelDelete.Name = "extLabelDelete";
      this.extLabelDelete.Size = new System.Drawing.Size(29, 15);
      this.extLabelDelete.TabIndex = 47;
      this.extLabelDelete.Text = "删除";
      this.extLabelDelete.Click += new System.EventHandler(this.extPictureBoxDelete_Click);
      this.extLabelDelete.MouseEnter += new System.EventHandler(this.lblAdd_MouseEnter);
      this.extLabelDelete.MouseLeave += new System.EventHandler(this.lblMouseLeave);
      // 
      // treeView
      // 
      this.treeView.AllowDrop = true;
      this.treeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.treeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.treeView.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
      this.treeView.ForeColor = System.Drawing.SystemColors.MenuHighlight;
      this.treeView.FullRowSelect = true;
      this.treeView.HideSelection = false;
      this.treeView.HotTracking = true;
      this.treeView.Indent = 14;
      this.treeView.ItemHeight = 25;
      this.treeView.Location = new System.Drawing.Point(0, 39);
      this.treeView.Name = "treeView";
      this.treeView.ShowLines = false;
      this.treeView.Size = new System.Drawing.Size(225, 225);
      this.treeView.TabIndex = 24;
      this.treeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView_AfterLabelEdit);
      this.treeView.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.treeView_DrawNode);
      this.treeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeLocal_ItemDrag);
      this.treeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeLocal_NodeMouseClick);
      this.treeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeLocal_DragDrop);
      this.treeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeLocal_DragEnter);
      this.treeView.DragOver += new System.Windows.Forms.DragEventHandler(this.treeLocal_DragOver);
      this.treeView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UCTreeView_KeyUp);
      this.treeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeLocal_MouseDown);
      // 
      // extPanelMenu
      // 
      this.extPanelMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.extPanelMenu.BackColor = System.Drawing.Color.Transparent;
      this.extPanelMenu.BackgroundColor1 = System.Drawing.Color.White;
      this.extPanelMenu.BackgroundColor2 = System.Drawing.Color.FromArgb(240, 240, 240);
      this.extPanelMenu.BackgroundColor3 = System.Drawing.Color.FromArgb(240, 240, 240);
      this.extPanelMenu.BorderColor = System.Drawing.Color.Empty;
      this.extPanelMenu.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
      this.extPanelMenu.Controls.Add(this.extPictureBoxMove);
      this.extPanelMenu.Controls.Add(this.extPictureBoxAdd);
      this.extPanelMenu.Controls.Add(this.extPictureBoxDelete);
      this.extPanelMenu.Controls.Add(this.extLabelDelete);
      this.extPanelMenu.Controls.Add(this.extLabelAdd);
      this.extPanelMenu.Controls.Add(this.extLabelRename);
      this.extPanelMenu.FixedWidth = 0;
      this.extPanelMenu.InnerBorderColor = System.Drawing.Color.Empty;
      this.extPanelMenu.IsHasFixedWidth = false;
      this.extPanelMenu.IsPaintByControl = false;
      this.extPanelMenu.IsVertical = true;
      this.extPanelMenu.Location = new System.Drawing.Point(0, 0);
      this.extPanelMenu.Name = "extPanelMenu";
      this.extPanelMenu.Radius = 0;
      this.extPanelMenu.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
      this.extPanelMenu.Size = new System.Drawing.Size(225, 40);
      this.extPanelMenu.TabIndex = 284;
      // 
      // UCTreeView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.extPanelMenu);
      this.Controls.Add(this.borderLine);
      this.Controls.Add(this.treeView);
      this.Name = "UCTreeView";
      this.Size = new System.Drawing.Size(225, 263);
      ((System.ComponentModel.ISupportInitialize)(this.extPictureBoxMove)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.extPictureBoxAdd)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.extPictureBoxDelete)).EndInit();
      this.extPanelMenu.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
