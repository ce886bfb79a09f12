/*
 * Builds and shows tag menus for three hosts: a filter combobox, a grid button, and a submenu
 * inside a context menu. Each host's handler reloads the tag list from the repository through
 * GetTagFalg and rebuilds its items every time it is clicked or opened. Each item click raises
 * TagFalgMenuItemClick with a TagFalgMenuType naming the host and the clicked tag, or null for the
 * clear, new and manage items. The grid and context-menu builders first raise
 * GetChoseResumeListEvent to get the selected resumes, then mark a tag as checked when every
 * selected resume already carries it. Both events are stored in one lazily created
 * EventHandlerList, keyed by static objects.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtCombobox;
using DravoNex.renveTra.Controls.ExtContextMenuStrip;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
#endregion
namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// T is constrained to ResumeBase so the builders can read ResumeTagFalgList when deciding a
    /// tag's checked state. One TagFalgMenuStrip serves both the combobox and the button builders,
    /// and each click clears and refills it, so the last host clicked owns its contents.
    /// </summary>
    public class TagFalgSettingLogic<T> where T : ResumeBase
    {
        /// <summary>
        /// 获取选中的简历列表委托
        /// </summary>
        public delegate List<T> EventGetChoseResumeListHandler(TagFalgMenuType menuType);

        #region Events
        /// <summary>
        /// Created on first access, so subscribing to either event or raising one before anything
        /// else has touched the list still works.
        /// </summary>
        protected EventHandlerList Events
        {
            get
            {
                if (eventHandlerList == null)
                {
                    eventHandlerList = new EventHandlerList();
                }
                return eventHandlerList;
            }
        }

        public event EventHandler<TagFalgMenuClickEventArgs> TagFalgMenuItemClick
        {
            // Subscriptions go into the shared EventHandlerList under EventTagFalgMenuItemClick
            // rather than into a delegate field, so both events share one store.
            add { Events.AddHandler(EventTagFalgMenuItemClick, value); }
            remove { Events.RemoveHandler(EventTagFalgMenuItemClick, value); }
        }

        /// <summary>
        /// 触发标签菜单点击时的事件
        /// </summary>
        protected virtual void OnTagFalgMenuItemClick(object sender, TagFalgMenuClickEventArgs e)
        {
            // Handlers added under the same key are combined into one multicast delegate, so every
            // subscriber runs in subscription order; with none the lookup yields null and nothing
            // is raised.
            var handler = Events[EventTagFalgMenuItemClick] as EventHandler<TagFalgMenuClickEventArgs>;
            if (handler != null) handler(sender, e);
        }
        #endregion

        #region 标签菜单事件

        /// <summary>
        /// 菜单项点击时
        /// </summary>
        private static readonly object EventTagFalgMenuItemClick = new object();
        /// <summary>
        /// 清除标签
        /// </summary>
        public const string ClearTagText = "清除标签";
        /// <summary>
        /// 新建标签
        /// </summary>
        public const string AddTagText = "新建标签";
        /// <summary>
        /// 管理标签
        /// </summary>
        public const string ManagerTagText = "管理标签";
        /// <summary>
        /// 全部标签
        /// </summary>
        public const string AllTagText = "全部标签";
        /// <summary>
        /// 触发标签菜单获取选择的简历列表事件
        /// </summary>
        protected virtual List<T> OnGetChoseResumeListEvent(TagFalgMenuType menuType)
        {
            // With several subscribers, invoking the multicast delegate returns only the last
            // handler's list. With none the result is null, and both callers replace a null result
            // with an empty list.
            var handler = Events[EventGetChoseResumeListEvent] as EventGetChoseResumeListHandler;
            return handler != null ? handler(menuType) : null;
        }
        /// <summary>
        /// 获取选中的简历列表事件
        /// </summary>
        public event EventGetChoseResumeListHandler GetChoseResumeListEvent
        {
            // Stored under its own key in the same list as TagFalgMenuItemClick, so the two events
            // never mix handlers.
            add { Events.AddHandler(EventGetChoseResumeListEvent, value); }
            remove { Events.RemoveHandler(EventGetChoseResumeListEvent, value); }
        }
        /// <summary>
        /// 触发获取选择的简历列表事件
        /// </summary>
        private static readonly object EventGetChoseResumeListEvent = new object();

        #endregion

        #region 变量与属性

        /// <summary>
        /// Backing store for Events; it stays null until the Events getter first runs.
        /// </summary>
        private EventHandlerList eventHandlerList;

        //全部标签菜单
        private IList<TagFalgs> _tagFalgAll;

        //标签仓库接口
        private IResumeTagRepository _tagFalgRepos;

        /// <summary>
        /// Shared popup used by AddConditionSettingTagFalgMenu and AddGridSettingTagFalgMenu.
        /// AddMenuSettingTagFalgMenu fills a caller's submenu instead.
        /// </summary>
        protected ExtContextMenuStrip TagFalgMenuStrip { get; set; }


        #endregion

        /// <summary>
        /// Only the strip is created here; the repository is resolved later, on the first
        /// GetTagFalg call.
        /// </summary>
        public TagFalgSettingLogic()
        {

            this.TagFalgMenuStrip = new ExtContextMenuStrip();
        }

        /// <summary>
        /// 添加筛选面板的标签菜单
        /// </summary>
        /// <param name="cbxTagFalgConditon">标签筛选控件</param>
        public void AddConditionSettingTagFalgMenu(ExtCombobox cbxTagFalgConditon)
        {
            //点击下拉框时显示标签菜单
            cbxTagFalgConditon.Items.Clear();
            // The combobox starts with a single blank entry; each menu click later replaces all
            // items with the clicked item's text.
            cbxTagFalgConditon.Items.Add("");
            // The first lambda parameter, named e, is actually the sender and is cast to
            // ExtCombobox below. Every click reloads the tags and rebuilds the whole strip before
            // showing it.
            cbxTagFalgConditon.Click += (e, o) =>
            {
                //获取标签列表
                GetTagFalg();

                //先清除所有菜单项
                TagFalgMenuStrip.Items.Clear();

                //设置当前下拉框
                var cbxTagFalgConnect = e as ExtCombobox;

                //添加标签菜单项
                #region 添加标签菜单项

                //清除标签菜单项
                var menuClearTagFalg = new TagToolStripMenuItem(TagFalgSettingLogic<T>.ClearTagText);
                // Each header item makes its own text the only combobox entry and selects it, so
                // the DropDownList combobox can display that text.
                menuClearTagFalg.Click += (s, args) =>
                {
                    cbxTagFalgConnect.Items.Clear();
                    cbxTagFalgConnect.Items.Add((s as ToolStripMenuItem).Text);
                    cbxTagFalgConnect.Text = (s as ToolStripMenuItem).Text;

                    // The tag argument is null for all three header items here, so subscribers can
                    // tell clear, new and manage apart only through the sender.
                    TagFalgMenuClickEventArgs eventArgsClear = new TagFalgMenuClickEventArgs(TagFalgMenuType.ConditionSetting, null);
                    this.OnTagFalgMenuItemClick(s, eventArgsClear);
                };
                // Items in the combobox variant are ordered as clear, new, manage, then the tags.
                TagFalgMenuStrip.Items.Add(menuClearTagFalg);

                //新建标签
                var menuAddTagFalg = new TagToolStripMenuItem(TagFalgSettingLogic<T>.AddTagText);
                menuAddTagFalg.Click += (s, args) =>
                {
                    cbxTagFalgConnect.Items.Clear();
                    cbxTagFalgConnect.Items.Add((s as ToolStripMenuItem).Text);
                    cbxTagFalgConnect.Text = (s as ToolStripMenuItem).Text;

                    TagFalgMenuClickEventArgs eventArgsAdd = new TagFalgMenuClickEventArgs(TagFalgMenuType.ConditionSetting, null);
                    this.OnTagFalgMenuItemClick(s, eventArgsAdd);
                };
                TagFalgMenuStrip.Items.Add(menuAddTagFalg);

                //管理标签菜单
                var menuManagerTagFalg =
                    new TagToolStripMenuItem(TagFalgSettingLogic<T>.ManagerTagText);
                menuManagerTagFalg.Click += (s, args) =>
                {
                    cbxTagFalgConnect.Items.Clear();
                    cbxTagFalgConnect.Items.Add((s as ToolStripMenuItem).Text);
                    cbxTagFalgConnect.Text = (s as ToolStripMenuItem).Text;

                    TagFalgMenuClickEventArgs eventArgsManager = new TagFalgMenuClickEventArgs(TagFalgMenuType.ConditionSetting, null);
                    this.OnTagFalgMenuItemClick(s, eventArgsManager);
                };
                TagFalgMenuStrip.Items.Add(menuManagerTagFalg);

                //已添加的标签
                if (_tagFalgAll != null && _tagFalgAll.Count > 0)
                {
                    // For each tag, a 26x26 bitmap gets an 18x18 square at (3,3), filled with the
                    // tag's colour. TagFalgColor is parsed by ColorConverter.ConvertFromString,
                    // which throws on a string it cannot read.
                    foreach (var tagFalg in _tagFalgAll)
                    {
                        var image = new Bitmap(26, 26);
                        using (Graphics gh = Graphics.FromImage(image))
                        {
                            using (Brush brush =
                                new SolidBrush(
                                    (Color)
                                    new ColorConverter().ConvertFromString(tagFalg.TagFalgColor)))
                            {
                                //填充颜色
                                gh.FillRectangle(brush, new Rectangle(3, 3, 18, 18));
                            }
                        }
                        // The final argument is false because the filter menu never shows a
                        // checked state.
                        var menuTag = new TagToolStripMenuItem(image, tagFalg, false);
                        // Every tag except the last list element gets the "separator" marker in
                        // Tag. Example: for tags A, B, C, items A and B are marked and C is not.
                        if (tagFalg != _tagFalgAll[_tagFalgAll.Count - 1])
                        {
                            menuTag.Tag = "separator";
                        }
                        // Clicking a tag puts its text in the combobox, as the header items do,
                        // and also passes the tag itself on.
                        menuTag.Click += (s, args) =>
                        {

                            cbxTagFalgConnect.Items.Clear();
                            cbxTagFalgConnect.Items.Add((s as ToolStripMenuItem).Text);
                            cbxTagFalgConnect.Text = (s as ToolStripMenuItem).Text;

                            TagFalgs itemTagFalg = null;  //当前所选标签
                            if (s is TagToolStripMenuItem)
                            {
                                // The tag is read from the clicked TagToolStripMenuItem; any other
                                // sender leaves it null.
                                itemTagFalg = (s as TagToolStripMenuItem).TagFalgs;
                            }

                            // Storing the chosen tag on the combobox's Tag lets later code read
                            // the active filter without parsing the text.
                            cbxTagFalgConnect.Tag = itemTagFalg; //设置标签到下拉框上

                            TagFalgMenuClickEventArgs eventArgs = new TagFalgMenuClickEventArgs(TagFalgMenuType.ConditionSetting, itemTagFalg);
                            this.OnTagFalgMenuItemClick(s, eventArgs);
                        };
                        TagFalgMenuStrip.Items.Add(menuTag);
                    }
                }




                #endregion

                // The strip opens at the combobox's bottom-left corner, 2 pixels up, converted
                // from parent to screen coordinates. Example: Location (10,40) and Height 24 give
                // (10,62) in the parent.
                TagFalgMenuStrip.Show(cbxTagFalgConnect.Parent.PointToScreen(new Point(cbxTagFalgConnect.Location.X, cbxTagFalgConnect.Location.Y + cbxTagFalgConnect.Height - 2)));
                TagFalgMenuStrip.Focus();

            };
            // DropDownList stops free typing, so the text can only come from the items set by menu
            // clicks.
            cbxTagFalgConditon.DropDownStyle = ComboBoxStyle.DropDownList;//下拉列表样式
            // A drop-down height of 1 pixel keeps the native list from showing, so the context
            // menu acts as the drop-down.
            cbxTagFalgConditon.DropDownHeight = 1;  //隐藏下拉框
        }


        /// <summary>
        /// 添加列表的标签按钮菜单
        /// </summary>
        /// <param name="btnTagFalg"></param>
        public void AddGridSettingTagFalgMenu(ExtButtonEx btnTagFalg)
        {
            //点击时显示按钮菜单 
            btnTagFalg.Click += (sender, e) =>
            {

                //获取标签列表
                GetTagFalg();

                //先清除所有菜单项
                TagFalgMenuStrip.Items.Clear();

                //添加标签菜单项
                #region 添加标签菜单项

                //清除标签菜单项
                var menuClearTagFalg = new TagToolStripMenuItem(ClearTagText);
                // In the grid variant no combobox text is changed; the click is only reported with
                // GridSetting and a null tag.
                menuClearTagFalg.Click += (s, args) =>
                {
                    //进行清除标签操作
                    TagFalgMenuClickEventArgs eventArgs = new TagFalgMenuClickEventArgs(TagFalgMenuType.GridSetting, null);
                    this.OnTagFalgMenuItemClick(s, eventArgs);
                };
                TagFalgMenuStrip.Items.Add(menuClearTagFalg);

                //已添加的标签
                if (_tagFalgAll != null && _tagFalgAll.Count > 0)
                {
                    //获取已经选中的简历列表
                    var listResult = OnGetChoseResumeListEvent(TagFalgMenuType.GridSetting) ??
                                     new List<T>();

                    // Each tag's checked state is computed against the resumes returned by
                    // GetChoseResumeListEvent for GridSetting.
                    foreach (var tagFlag in _tagFalgAll)
                    {
                        // Starts true only when at least one resume is selected, so with no
                        // selection no tag is ever checked.
                        bool isResultHadTag = listResult.Count == 0 ? false : true;  //标识选中简历中是否都含有此标签

                        #region 确定标签是否为所有选中简历的标签
                        // Any resume with no tags, or without this TagFalgId, clears the flag and
                        // stops the scan.
                        foreach (T t in listResult)
                        {
                            if (t.ResumeTagFalgList == null || t.ResumeTagFalgList.Count == 0)
                            {
                                isResultHadTag = false;
                                break;
                            }
                            // Example: if R1 has tags {1,2} and R2 has {2}, tag 1 fails on R2 and
                            // stays unchecked, while tag 2 is found in both and is checked.
                            if (t.ResumeTagFalgList.Count(tag => tag.TagFalgId == tagFlag.TagFalgId) == 0)
                            {
                                isResultHadTag = false;
                                break;
                            }
                        }
                        #endregion

                        #region 创建菜单图片，菜单项
                        var image = new Bitmap(26, 26);
                        using (Graphics gh = Graphics.FromImage(image))
                        {
                            // Checked tags draw the colour square at (3,3), overlay the check
                            // image across the whole 26x26, then outline the square in white.
                            if (isResultHadTag)
                            {
                                using (Brush brush =
                                    new SolidBrush(
                                        (Color)
                                        new ColorConverter().ConvertFromString(tagFlag.TagFalgColor)))
                                {


                                    //填充颜色
                                    gh.FillRectangle(brush, new Rectangle(3, 3, 18, 18));
                                }

                                ClipImageHelper.DrawStrukImage(DravoNex.renveTra.Controls.Resource.人才库_标签选中26x26, gh, new Rectangle(0, 0, 26, 26));
                                using (var p = new Pen(Color.White))
                                {
                                    gh.DrawRectangle(p, new Rectangle(3, 3, 18, 18));
                                }
                            }
                            else
                            {

                                // Unchecked tags draw only the colour square, placed at (4,4), one
                                // pixel lower and to the right of the checked square.
                                using (Brush brush =
                                    new SolidBrush(
                                        (Color)
                                        new ColorConverter().ConvertFromString(tagFlag.TagFalgColor)))
                                {


                                    //填充颜色
                                    gh.FillRectangle(brush, new Rectangle(4, 4, 18, 18));
                                }
                            }
                        }

                        // The computed flag is passed to the item, so the item carries the checked
                        // state that subscribers may use.
                        var menuTag = new TagToolStripMenuItem(image, tagFlag, isResultHadTag);
                        // The same separator rule as the combobox variant: every tag but the last
                        // list element is marked.
                        if (tagFlag != _tagFalgAll[_tagFalgAll.Count - 1])
                        {
                            menuTag.Tag = "separator";
                        }

                        #endregion
                        // The event carries only the clicked tag; whether that tag was checked is
                        // not part of the event arguments.
                        menuTag.Click += (s, args) =>
                        {
                            //进行添加标签操作
                            TagFalgs itemTagFalg = null;  //当前所选标签
                            if (s is TagToolStripMenuItem)
                            {
                                itemTagFalg = (s as TagToolStripMenuItem).TagFalgs;
                            }
                            TagFalgMenuClickEventArgs eventArgs = new TagFalgMenuClickEventArgs(TagFalgMenuType.GridSetting, itemTagFalg);
                            this.OnTagFalgMenuItemClick(s, eventArgs);
                        };
                        // Tags follow the clear item here, and the new and manage items come after
                        // them, unlike the combobox order.
                        TagFalgMenuStrip.Items.Add(menuTag);
                    }
                }

                //新建标签
                var menuAddTagFalg = new TagToolStripMenuItem(AddTagText);
                // Reported with GridSetting and a null tag, like the clear and manage items.
                menuAddTagFalg.Click += (s, args) =>
                {
                    //进行新建标签操作
                    TagFalgMenuClickEventArgs eventArgs = new TagFalgMenuClickEventArgs(TagFalgMenuType.GridSetting, null);
                    this.OnTagFalgMenuItemClick(s, eventArgs);
                };
                TagFalgMenuStrip.Items.Add(menuAddTagFalg);

                //管理标签
                var menuManagerTagFalg = new TagToolStripMenuItem(ManagerTagText);
                menuManagerTagFalg.Click += (s, args) =>
                {
                    //进行管理标签操作
                    TagFalgMenuClickEventArgs eventArgs = new TagFalgMenuClickEventArgs(TagFalgMenuType.GridSetting, null);
                    this.OnTagFalgMenuItemClick(s, eventArgs);
                };
                TagFalgMenuStrip.Items.Add(menuManagerTagFalg);

                #endregion


                // The same positioning rule as the combobox: just below the button's bottom edge,
                // 2 pixels up.
                TagFalgMenuStrip.Show(btnTagFalg.Parent.PointToScreen(new Point(btnTagFalg.Location.X, btnTagFalg.Location.Y + btnTagFalg.Height - 2)));
                TagFalgMenuStrip.Focus();
            };
        }

        /// <summary>
        /// 添加菜单的标签菜单
        /// </summary>
        /// <param name="contentMenuStrip">菜单主项</param>
        /// <param name="menuItem">标签菜单</param>
        public void AddMenuSettingTagFalgMenu(ExtContextMenuStrip contentMenuStrip, ToolStripMenuItem menuItem)
        {
            //重绘标签菜单
            contentMenuStrip.Opening += (sender, e) =>
            {
                //获取标签列表
                GetTagFalg();

                //先清除菜单下所有菜单项
                menuItem.DropDownItems.Clear();

                //添加标签菜单项
                #region 添加标签菜单项

                //清除标签菜单项
                var menuClearTagFalg = new TagToolStripMenuItem(TagFalgSettingLogic<T>.ClearTagText);
                // This variant is built inside contentMenuStrip's Opening handler, so every
                // opening reloads the tags and refills menuItem's DropDownItems. It raises events
                // with MenuSetting and never shows a menu itself.
                menuClearTagFalg.Click += (s, args) =>
                {
                    TagFalgMenuClickEventArgs eventArgs = new TagFalgMenuClickEventArgs(TagFalgMenuType.MenuSetting, null);
                    this.OnTagFalgMenuItemClick(s, eventArgs);
                };
                // Items are added to menuItem's submenu, not to TagFalgMenuStrip, so this variant
                // does not affect the shared strip.
                menuItem.DropDownItems.Add(menuClearTagFalg);

                //已添加的标签
                if (_tagFalgAll != null && _tagFalgAll.Count > 0)
                {
                    //获取已经选中的简历列表
                    List<T> listResult = OnGetChoseResumeListEvent(TagFalgMenuType.MenuSetting) ?? new List<T>();
                    // The selection comes from GetChoseResumeListEvent with MenuSetting, so a
                    // subscriber can return a different list for the context menu than for the
                    // grid.
                    foreach (var tagFlag in _tagFalgAll)
                    {
                        // As in the grid variant, an empty selection leaves every tag unchecked.
                        bool isResultHadTag = listResult.Count == 0 ? false : true; //标识选中简历中是否都含有此标签

                        #region 确定标签是否为所有选中简历的标签
                        foreach (T t in listResult)
                        {
                            if (t.ResumeTagFalgList == null || t.ResumeTagFalgList.Count == 0)
                            {
                                isResultHadTag = false;
                                break;
                            }
                            // Count with a predicate scans the whole tag list; any nonzero count
                            // means this resume carries the tag.
                            if (t.ResumeTagFalgList.Count(tag => tag.TagFalgId == tagFlag.TagFalgId) == 0)
                            {
                                isResultHadTag = false;
                                break;
                            }
                        }
                        #endregion

                        #region  创建菜单图片，菜单项
                        var image = new Bitmap(26, 26);
                        using (Graphics gh = Graphics.FromImage(image))
                        {
                            // The drawing matches the grid variant: checked tags get the overlay
                            // and white outline, unchecked tags only the colour square at (4,4).
                            if (isResultHadTag)
                            {
                                using (Brush brush =
                                    new SolidBrush(
                                        (Color)
                                        new ColorConverter().ConvertFromString(tagFlag.TagFalgColor)))
                                {


                                    //填充颜色
                                    gh.FillRectangle(brush, new Rectangle(3, 3, 18, 18));
                                }

                                ClipImageHelper.DrawStrukImage(DravoNex.renveTra.Controls.Resource.人才库_标签选中26x26, gh, new Rectangle(0, 0, 26, 26));
                                using (var p = new Pen(Color.White))
                                {
                                    gh.DrawRectangle(p, new Rectangle(3, 3, 18, 18));
                                }
                            }
                            else
                            {

                                using (Brush brush =
                                    new SolidBrush(
                                        (Color)
                                        new ColorConverter().ConvertFromString(tagFlag.TagFalgColor)))
                                {


                                    //填充颜色
                                    gh.FillRectangle(brush, new Rectangle(4, 4, 18, 18));
                                }
                            }
                        }

                        // The checked flag drives the same TagToolStripMenuItem constructor used
                        // by the grid variant.
                        var menuTag = new TagToolStripMenuItem(image, tagFlag, isResultHadTag);
                        if (tagFlag != _tagFalgAll[_tagFalgAll.Count - 1])
                        {
                            menuTag.Tag = "separator";
                        }
                        #endregion
                        // Passes the clicked tag with MenuSetting; a sender that is not a
                        // TagToolStripMenuItem yields a null tag.
                        menuTag.Click += (s, args) =>
                        {
                            TagFalgs itemTagFalg = null;  //当前所选标签
                            if (s is TagToolStripMenuItem)
                            {
                                itemTagFalg = (s as TagToolStripMenuItem).TagFalgs;
                            }

                            TagFalgMenuClickEventArgs eventArgs = new TagFalgMenuClickEventArgs(TagFalgMenuType.MenuSetting, itemTagFalg);
                            this.OnTagFalgMenuItemClick(s, eventArgs);
                        };
                        menuItem.DropDownItems.Add(menuTag);
                    }
                }

                //新建标签
                var menuAddTagFalg = new TagToolStripMenuItem(TagFalgSettingLogic<T>.AddTagText);
                // The new item follows the tags, matching the grid order.
                menuAddTagFalg.Click += (s, args) =>
                {
                    TagFalgMenuClickEventArgs eventArgs = new TagFalgMenuClickEventArgs(TagFalgMenuType.MenuSetting, null);
                    this.OnTagFalgMenuItemClick(s, eventArgs);
                };
                menuItem.DropDownItems.Add(menuAddTagFalg);

                //管理标签菜单
                var menuManagerTagFalg = new TagToolStripMenuItem(TagFalgSettingLogic<T>.ManagerTagText);
                // The manage item is added last, after the new item.
                menuManagerTagFalg.Click += (s, args) =>
                {
                    TagFalgMenuClickEventArgs eventArgs = new TagFalgMenuClickEventArgs(TagFalgMenuType.MenuSetting, null);
                    this.OnTagFalgMenuItemClick(s, eventArgs);
                };
                menuItem.DropDownItems.Add(menuManagerTagFalg);

                #endregion
            };
        }

        /// <summary>
        /// 获取标签列表
        /// </summary>
        private void GetTagFalg()
        {
            // The repository is resolved from the container once and then cached in _tagFalgRepos
            // for later calls.
            if (_tagFalgRepos == null)
            {
                _tagFalgRepos = Utilities.Container.Default.Resolve<IResumeTagRepository>();
            }
            // The list is fetched again on every call, so each menu reflects tags added or changed
            // since it was last opened. A null or empty result leaves only the clear, new and
            // manage items.
            _tagFalgAll = _tagFalgRepos.GetResumeTagList();
        }



    }

}
