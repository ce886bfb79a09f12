/*
 * Shows a dialog that lists a catalogue of sites from ICustomSitesRepository, grouped under
 * category buttons, and lets the user search the catalogue by site name or logo URL. The
 * constructor wires the search box's hint behaviour and then calls UpdateTimer_Tick once. When
 * AppManager.IsUpdateSite is set, the catalogue is reloaded and InitSortData builds the category
 * buttons, the add-site link and the first category's panel. Search replaces the list with either
 * a count header plus matching site controls, or a no-result placeholder; an empty query goes back
 * to the category view. Category panels are cached by id, and SitesPanel_ClientSizeChanged
 * re-stacks them after each change. Site controls report additions through a flag that FormClosed
 * turns into the public AddSite event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.Render;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.CustomSite
{
    /// <summary>
    /// Site browser dialog; all layout below the search bar lives inside sitesFlowLayoutPanel,
    /// whose children are swapped in and out as the view changes.
    /// </summary>
    public class CustomSiteForm : Form
        {
        /// <summary>
        /// Works as both placeholder and sentinel: every query strips it with Replace before use,
        /// so a box showing only the hint counts as an empty query.
        /// </summary>
        private const string SearchHintText = "请输入网站名称";

        /// <summary>
        /// Resolved from the container in the constructor; it is read for the catalogue and for the
        /// current user's subscriptions.
        /// </summary>
        private readonly ICustomSitesRepository _customSitesRepository;

        //获取自定义网站
        private CustomSiteResult _customSiteResult;
        /// <summary>
        /// A site control is marked as subscribed when any entry's Sites.SiteID equals that site's
        /// SiteID.
        /// </summary>
        private IList<CustomSiteUser> _customSiteUsers;
        
        //没有搜索到数据
        private bool _noData;

        //订阅过网站
        private bool _isSubmitCustom;

        /// <summary>
        /// When the query contains any of these substrings, the no-result placeholder shows the
        /// upload-record message instead of the manual add link. The match is a plain substring
        /// test, so ".docx" also matches ".doc".
        /// </summary>
        private readonly string[] _extensions =
            {
                ".doc", ".docx",
                ".ppt", ".pptx",
                ".xls", ".xlsx"
            };


        /// <summary>
        /// Same size as the hover image and filled white at the end of the constructor; serves as
        /// the background of every unselected category button.
        /// </summary>
        private Bitmap _avaliableBgImage;
        /// <summary>
        /// Built once by AddSubmitSiteLink and null until the first category build, which is why
        /// the layout handler checks it before moving it.
        /// </summary>
        private FlowLayoutPanel _linkFlowLayoutPanel;
        /// <summary>
        /// 添加网站回调
        /// </summary>
        public EventHandler AddSite;

        /// <summary>
        /// Built on the first InitSortData and kept for the life of the form; Search's
        /// Controls.Clear only detaches it, and InitSortData puts it back.
        /// </summary>
        private FlowLayoutPanel _sortFlowLayoutPanel;
        /// <summary>
        /// Kept in the order of Sorts, so index 0 is the button for the category shown by default.
        /// </summary>
        private List<ExtButtonEx> _sortExtButtons;
        /// <summary>
        /// Keyed by SortID. This class only adds entries, so a panel keeps the site controls and
        /// subscription marks it had when first built.
        /// </summary>
        private Dictionary<int, FlowLayoutPanel> _flowLayoutPanels;
        /// <summary>
        /// SortID of the category panel currently shown; 0 means none has been shown yet. The hover
        /// handlers compare it with each button's Tag.
        /// </summary>
        private int _sortByID;

        private System.ComponentModel.IContainer components;
        private Border border1;
        private PictureBox searchBoxPictureBox;
        private TextBox searchTextBox;
        private FlowLayoutPanel sitesFlowLayoutPanel;
        private PictureBox loadingPictureBox;
        private Label loadingLabel;
        private System.Windows.Forms.Timer updateTimer;
        private ExtPictureBox searchPictureBox;
        private PictureBox clearPictureBox;
        private ExtButtonEx resetButton;

        /// <summary>
        /// Double buffering cuts flicker while many site controls are added and removed.
        /// </summary>
        private void EnableDoubleBuffering()
            {
            // UserPaint with AllPaintingInWmPaint makes the form paint in WM_PAINT only;
            // ResizeRedraw repaints the whole form on resize.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            DoubleBuffered = true;
            }

        public CustomSiteForm()
            {
            InitializeComponent();
            EnableDoubleBuffering();
            // The bitmap takes the hover image's size so swapping between the two backgrounds does
            // not change a button's size.
            _avaliableBgImage = new Bitmap(ResV3.在线简历_其它网站_查看推荐网站_鼠标经过状态124x25.Width,
                ResV3.在线简历_其它网站_查看推荐网站_鼠标经过状态124x25.Height);
            _sortExtButtons = new List<ExtButtonEx>();
            _flowLayoutPanels = new Dictionary<int, FlowLayoutPanel>();
            // These three handlers together keep the hint visible and grey whenever the box is
            // empty and unfocused.
            searchTextBox.TextChanged += SearchTextBox_TextChanged;
            searchTextBox.GotFocus += SearchTextBox_GotFocus;
            searchTextBox.LostFocus += SearchTextBox_LostFocus;
            searchTextBox.ForeColor = Color.FromArgb(153, 153, 153);
            searchTextBox.Text = SearchHintText;
            Icon = DravoNex.renveTra.Controls.Resource.三茅招聘;

            searchPictureBox.Image = ResV3.在线简历_搜索_禁用76x30;
            searchPictureBox.NormolImage = ResV3.在线简历_搜索76x30;
            searchPictureBox.HoveImage = ResV3.在线简历_搜索_经过76x30;
            searchPictureBox.PressedImage = ResV3.在线简历_搜索_按下76x30;
            searchPictureBox.NotEnabledImage = ResV3.在线简历_搜索_禁用76x30;

            searchBoxPictureBox.Image = ResV3.在线简历_搜索框304x32;
            loadingPictureBox.Image = ResV2.loading_gif;
            clearPictureBox.Image = ResV3.在线简历_关闭15x15;
            clearPictureBox.Visible = false;
            resetButton.Visible = false;
            // Resolved after the designer controls exist; nothing before this line touches the
            // repository.
            _customSitesRepository = global::DravoNex.renveTra.Utilities.Container.Default.Resolve<ICustomSitesRepository>();

            // Owners are notified only if a site was added during this session; both add handlers
            // set the flag.
            FormClosed += (ss, ee) =>
                {
                    if (_isSubmitCustom && AddSite != null)
                        {
                        AddSite(this, ee);
                        }
                };

            // Combined with the designer's TopDown flow, disabling wrap keeps every child in one
            // column that scrolls vertically.
            sitesFlowLayoutPanel.AutoScroll = true;
            sitesFlowLayoutPanel.WrapContents = false;
            sitesFlowLayoutPanel.ClientSizeChanged += SitesPanel_ClientSizeChanged;
            //设置Form初始大小为750
            Width = 750;

            searchTextBox.KeyUp += (ss, ee) =>
                {
                // Only a plain Enter triggers search; KeyData also carries modifiers, so
                // Ctrl+Enter or Shift+Enter is ignored.
                if (ee.KeyData == Keys.Return
                    && ee.KeyCode == Keys.Return)
                    SearchButton_Click(ss, ee);
                };

            // The box is not focused when the icon is clicked, so clearing it makes TextChanged
            // restore the hint, and Search then treats the query as empty and rebuilds the
            // category view.
            clearPictureBox.Click += (ss, ee) =>
                {
                searchTextBox.Text = "";
                SearchButton_Click(ss, ee);
                };

            searchPictureBox.Click += SearchButton_Click;

            // Any buttons built by this call already reference _avaliableBgImage; they share that
            // Bitmap object, so they paint white once the fill below has run.
            UpdateTimer_Tick(null, null);

            // Fills the plain white background used for unselected category buttons; its size
            // matches the hover image.
            Graphics g = Graphics.FromImage(_avaliableBgImage);
            g.FillRectangle(new SolidBrush(Color.White), 0, 0, _avaliableBgImage.Width, _avaliableBgImage.Height);
            g.Dispose();
            }

        private void SearchTextBox_LostFocus(object sender, EventArgs e)
            {
            // Restores the hint only when the box is blank and really lost focus.
            if (string.IsNullOrWhiteSpace(searchTextBox.Text) && !searchTextBox.Focused)
                {
                searchTextBox.Text = SearchHintText;
                }
            }

        /// <summary>
        /// Clearing the hint on focus lets typing start from an empty box; text that happens to
        /// equal the hint exactly is cleared as well.
        /// </summary>
        private void SearchTextBox_GotFocus(object sender, EventArgs e)
            {
            if (searchTextBox.Text == SearchHintText)
                {
                searchTextBox.Text = "";
                }
            }

        private void SearchTextBox_TextChanged(object sender, EventArgs e)
            {
            // Grey marks the hint and matches the colour set in the constructor; any other text
            // turns black.
            if (searchTextBox.Text == SearchHintText)
                {
                searchTextBox.ForeColor = Color.FromArgb(153, 153, 153);
                }
            else
                {
                // Text cleared while unfocused, for example by the clear or reset buttons, shows
                // the hint again. Reassigning the text fires this handler once more and takes the
                // grey branch.
                if (string.IsNullOrWhiteSpace(searchTextBox.Text) && !searchTextBox.Focused)
                    {
                    searchTextBox.Text = SearchHintText;
                    }
                else
                    {
                    searchTextBox.ForeColor = Color.Black;
                    }
                }
            }

        /// <summary>
        /// Stacks each child panel below the previous one, starting at 3. Each height is taken from
        /// the first and last child tops plus the last child's height plus 30 spare pixels. Skipped
        /// while the no-result placeholder is shown so its centring margin is kept.
        /// </summary>
        private void SitesPanel_ClientSizeChanged(object sender, EventArgs e)
            {
            if (_noData)
                {
                return;
                }

            int top = 3;
            // Only FlowLayoutPanel children are sized and stacked: the category bar, a category
            // panel, or the count panel from a search.
            foreach (Control control in sitesFlowLayoutPanel.Controls)
                {
                if (control is FlowLayoutPanel)
                    {
                    // ClientSize excludes the vertical scroll bar, so children narrow when it
                    // appears.
                    control.Width = sitesFlowLayoutPanel.ClientSize.Width - 10;
                    int count = control.Controls.Count;
                    if (count > 0)
                        {
                        // Example: first child top 3, last child top 203 with height 60 gives 203
                        // - 3 + 60 + 30 = 290.
                        control.Height = control.Controls[count - 1].Top - control.Controls[0].Top +
                                         control.Controls[count - 1].Height + 30;
                        }
                    control.Top = top;
                    top += control.Height;
                    }
                }
            if (sitesFlowLayoutPanel.Controls.Count > 0)
                {
                // Moving focus off the search box to the first child allows the LostFocus handler
                // to put the hint back into an empty box.
                this.ActiveControl = sitesFlowLayoutPanel.Controls[0];
                }

            // Pushes the add-site link to the right of the category buttons; 396 and 30 are fixed
            // allowances from the layout, so a 748 wide panel with a 150 wide link gets a 172
            // margin.
            if (sitesFlowLayoutPanel.Contains(_sortFlowLayoutPanel) && _linkFlowLayoutPanel != null)
                {
                int w = sitesFlowLayoutPanel.Width - 396 - _linkFlowLayoutPanel.Width - 30;
                _linkFlowLayoutPanel.Margin = new Padding(w, 0, 0, 0);
                }
            }

        /// <summary>
        /// Runs the query, then lays out the result. When Search returns early because a search is
        /// already running, the layout, the visibility update and the log entry still run.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
            {

            //数据初始化
            Search(false);
            // Search's result branch adds panels without laying them out, so this call sets their
            // widths, heights and tops.
            SitesPanel_ClientSizeChanged(sitesFlowLayoutPanel, e);

            // The clear and back controls show only while a real query is in effect.
            clearPictureBox.Visible = resetButton.Visible =
                !string.IsNullOrEmpty(searchTextBox.Text.Replace(SearchHintText, "").Trim());

            //记录搜索网站记录
            LogFactory.WriteStatusLog(DataPointTypeEnum.自定义添加网站搜索, searchTextBox.Text.Replace(SearchHintText, "").Trim(),
                UserManager.CurrentUser.UserId);
        }

        /// <summary>
        /// Modal dialog for suggesting a site. Closing it does not set _isSubmitCustom; only the
        /// site controls' AddSite callbacks set that flag.
        /// </summary>
        private void ShowSubmitSiteForm(string siteName)
            {
            // The string constructor is used only when a name is supplied; the link passes null
            // and the placeholder passes the query.
            var submitSite = string.IsNullOrEmpty(siteName) ? new SubmitSiteForm() : new SubmitSiteForm(siteName);
            Point p = Location;
            submitSite.StartPosition = FormStartPosition.Manual;
            // Centres the dialog over this window instead of the screen.
            submitSite.Location = new Point(p.X + (Width - submitSite.Width) / 2, p.Y + (Height - submitSite.Height) / 2);
            // ShowDialog blocks until the dialog closes, so the click is logged afterwards.
            submitSite.ShowDialog(this);
            LogFactory.WriteClickLog(DataPointTypeEnum.自定义添加网站添加, UserManager.CurrentUser.UserId);
            }

        /// <summary>
        /// all = true lists only sites with IsNewSite == 1; otherwise sites whose SiteName or
        /// LogoUrl contains the query are listed. Both are ordered by SiteIndex.
        /// </summary>
        private void Search(bool all = false)
            {
            // Re-entrancy guard: the search button doubles as a busy flag and is disabled for the
            // whole search. It starts disabled from the designer, so searches are ignored until
            // InitSortData first enables it.
            if (!searchPictureBox.Enabled)
                {
                return;
                }

            searchPictureBox.Enabled = false;

            // Detach the resize handler while clearing so it does not lay out a half-emptied
            // panel; reattach before new content is added.
            sitesFlowLayoutPanel.ClientSizeChanged -= SitesPanel_ClientSizeChanged;
            // Clear detaches the category bar and any cached category panel without disposing
            // them, so InitSortData can reuse them.
            sitesFlowLayoutPanel.Controls.Clear();
            sitesFlowLayoutPanel.ClientSizeChanged += SitesPanel_ClientSizeChanged;
            // An empty query (or only the hint text) with all false restores the category view
            // instead of matching every site, since Contains("") would be true for all.
            if (string.IsNullOrWhiteSpace(searchTextBox.Text.Replace(SearchHintText, "").Trim()) && !all)
                {
                _noData = false;
                // The list was just cleared, so InitSortData passes false on to
                // InitFlowLayoutPanel, which re-adds the first category's cached panel even when
                // _sortByID already equals it.
                InitSortData(false);
                searchPictureBox.Enabled = true;
                return;
                }
            //1、查询所有信息
            _customSiteResult = _customSitesRepository.GetCustomSites();
            _customSiteUsers = _customSitesRepository.GetCustomSiteUser(UserManager.CurrentUser.UserId);

            //2、拼接数据
            _noData = false;


            IEnumerable<SiteItem> sites;
            if (all)
                {
                sites = _customSiteResult.Sites.Where(a => a.IsNewSite == 1).OrderBy(a => a.SiteIndex);
                }
            else
                {
                // Null names and URLs are treated as empty strings. The test is case-sensitive:
                // the query "job" matches a SiteName of "jobs" but not "Jobs".
                sites =
                    _customSiteResult.Sites.Where(
                        a =>
                            (a.SiteName ?? "").Contains(searchTextBox.Text.Replace(SearchHintText, "").Trim()) ||
                            (a.LogoUrl ?? "").Contains(searchTextBox.Text.Replace(SearchHintText, "").Trim()))
                        .OrderBy(a => a.SiteIndex);
                }

            // The empty branch and the listing branch both enumerate the query again; Count() runs
            // the filter each time.
            if (sites == null || sites.Count() == 0)
                {
                _noData = true;
                // The placeholder is one row of controls: an icon, then labels. Its message
                // changes when the query looks like a file name.
                var pictureBox = new PictureBox() {Image = DravoNex.renveTra.Controls.Resource.操作信息56x56, Size = DravoNex.renveTra.Controls.Resource.操作信息56x56.Size};
                var margin = new Padding(0, 24, 0, 0);
                var fisLabel =
                    new Label()
                        {
                        AutoSize = true,
                        Height = 15,
                        Text =
                            _extensions.Any(extensions => searchTextBox.Text.Replace(SearchHintText, "").Trim().Contains(extensions))
                                ? "您可以查看【我的上传记录】的处理状态。"
                                : "没有搜索到网站，您可以点击【新网站收录申请】。您所填写的信息会在”我的上传记录中“处理。完成后我们会通知您",
                        ForeColor = Color.FromArgb(52, 52, 52),
                        Margin = margin
                        };

                var secondLabel = new Label()
                    {
                    AutoSize = true,
                    Height = 15,
                    Text = searchTextBox.Text.Replace(SearchHintText, "").Trim(),
                    ForeColor = Color.Red,
                    Margin = margin
                    };

                var threeLabel =
                    new Label()
                        {
                        Height = 15,
                        Text = _extensions.Any(extensions => searchTextBox.Text.Replace(SearchHintText, "").Trim().Contains(extensions))
                            ? "这是个网址，包含了文件格式。"
                            : "没有被系统收录。",
                        ForeColor = Color.FromArgb(52, 52, 52),
                        Margin = margin,
                        AutoSize = true
                        };

                var forceLabel = new Label()
                    {
                    AutoSize = true,
                    Height = 15,
                    Text = "你可以",
                    ForeColor = Color.FromArgb(52, 52, 52),
                    Margin = margin
                    };

                var fiveLabel =
                    new Label()
                        {
                        Cursor = Cursors.Hand,
                        Font = new Font("微软雅黑", 9F, FontStyle.Underline, GraphicsUnit.Point, ((Byte) (134))),
                        AutoSize = true,
                        Height = 15,
                        Text = "手动添加网站",
                        ForeColor = Color.FromArgb(28, 110, 166),
                        Margin = margin
                        };

                // Opens the submit dialog with the current query as the site name.
                fiveLabel.Click += (sss, eee) => { ShowSubmitSiteForm(searchTextBox.Text.Replace(SearchHintText, "").Trim()); };

                var panel = new FlowLayoutPanel();
                // A file-like query drops the "你可以" text and the manual add link, leaving four
                // controls.
                if (_extensions.Any(extensions => searchTextBox.Text.Replace(SearchHintText, "").Trim().Contains(extensions)))
                    {
                    panel.Controls.AddRange(new Control[] {pictureBox, fisLabel, secondLabel, threeLabel});
                    // The panel's width is the sum of its children's widths plus 20; the margin
                    // calculation below centres the panel using this width.
                    panel.Width = pictureBox.Width +
                                  fisLabel.Width +
                                  secondLabel.Width +
                                  threeLabel.Width + 20;
                    }
                else
                    {
                    panel.Controls.AddRange(new Control[]
                        {
                            pictureBox,
                            fisLabel,
                            secondLabel,
                            threeLabel,
                            forceLabel,
                            fiveLabel,
                        });

                    panel.Width = pictureBox.Width +
                                  fisLabel.Width +
                                  secondLabel.Width +
                                  threeLabel.Width +
                                  forceLabel.Width +
                                  fiveLabel.Width +
                                  20;
                    }
                panel.Height = pictureBox.Height;
                // Centre the placeholder horizontally; with a 748 client width and a 400 wide
                // panel the left margin is 174. A panel wider than the client gives a negative
                // margin.
                panel.Margin = new Padding((sitesFlowLayoutPanel.ClientSize.Width - panel.Width)/2, 120, 3, 0);

                sitesFlowLayoutPanel.Controls.Add(panel);
                // This handler is added on every empty search and is never removed, so each
                // no-result search leaves another handler on the shared panel that keeps a
                // reference to its own placeholder panel.
                sitesFlowLayoutPanel.ClientSizeChanged += (sss, eee) =>
                    {
                    panel.Margin = new Padding((sitesFlowLayoutPanel.ClientSize.Width - panel.Width)/2, 120, 3, 0);
                    };
                }
            else
                {
                // The header reads prefix, red count and suffix; the prefix changes when all is
                // true.
                var leftSiteCountLabel = new Label()
                    {
                    AutoSize = true,
                    Height = 15,
                    Text = all ? "本频道收录" : "为您找到",
                    Left = 10,
                    ForeColor = Color.FromArgb(102, 102, 102)
                    };

                var midSiteCountLabel = new Label()
                    {
                    AutoSize = true,
                    Height = 15,
                    Text = sites.Count().ToString(),
                    ForeColor = Color.Red,
                    Left = leftSiteCountLabel.Left + leftSiteCountLabel.Width
                    };

                var rightSiteCountLabel = new Label()
                    {
                    AutoSize = true,
                    Height = 15,
                    Text = "个网站",
                    Left = midSiteCountLabel.Left + midSiteCountLabel.Width,
                    };
                leftSiteCountLabel.ForeColor = Color.FromArgb(102, 102, 102);

                var siteCountFlowLayoutPanel = new FlowLayoutPanel()
                    {
                    Height = 20,
                    Width = 500,
                    };

                siteCountFlowLayoutPanel.Controls.AddRange(new Control[]
                    {
                        leftSiteCountLabel,
                        midSiteCountLabel,
                        rightSiteCountLabel
                    });

                // Holds the header row and every matching site control. Its height is set later by
                // SitesPanel_ClientSizeChanged from the positions of its first and last children.
                var counntPanel = new FlowLayoutPanel();
                counntPanel.AutoSize = false;
                counntPanel.Width = sitesFlowLayoutPanel.ClientSize.Width - 10;
                counntPanel.Controls.Add(siteCountFlowLayoutPanel);
                // Stretches only nested FlowLayoutPanels, here the header row, to the panel's
                // width; site controls keep their own size.
                counntPanel.SizeChanged += (sss, eee) =>
                    {
                    foreach (Control control in ((FlowLayoutPanel) sss).Controls)
                        {
                        if (control is FlowLayoutPanel)
                            {
                            control.Width = ((FlowLayoutPanel) sss).Width;
                            }
                        }
                    };

                //所有网站

                foreach (var site in sites)
                    {
                    // The second argument marks sites the user is already subscribed to.
                    var uc = new CustomSiteControl(site,
                        _customSiteUsers.Any(a => a.Sites.SiteID == site.SiteID));
                    uc.AddSite = SearchSite_AddSite;
                    counntPanel.Controls.Add(uc);
                    }
                sitesFlowLayoutPanel.Controls.Add(counntPanel);
                }
            // Re-enabled on both the empty-result and listing paths, which ends the busy state
            // that the guard at the top checks.
            searchPictureBox.Enabled = true;
        }

        /// <summary>
        /// Sender and arguments are ignored; any addition from a search result counts.
        /// </summary>
        private void SearchSite_AddSite(object sender, EventArgs e)
            {
            _isSubmitCustom = true;
            }

        /// <summary>
        /// Builds the category view. When isRefresh is true the catalog already loaded by the
        /// update callback is reused and only the user's subscriptions are read again. The category
        /// buttons and the link panel are built only once, so counts in the button text stay as
        /// first loaded.
        /// </summary>
        private void InitSortData(bool isRefresh = false)
            {
            // With isRefresh false the catalogue is read again. With true, the catalogue already
            // loaded by the update callback is reused.
            if (!isRefresh)
                {
                _customSiteResult = _customSitesRepository.GetCustomSites();
                }
            // Fresh subscriptions reach only category panels that are not cached yet.
            _customSiteUsers = _customSitesRepository.GetCustomSiteUser(UserManager.CurrentUser.UserId);
            // The loading indicator is hidden before the empty-catalogue check, so it disappears
            // even when nothing is listed.
            loadingLabel.Visible = false;
            loadingPictureBox.Visible = false;
            resetButton.Visible = false;
            searchPictureBox.Enabled = true;
            _noData = false;
            // With no catalog or no sites the view stays empty; Sorts[0] and _sortExtButtons[0]
            // below assume at least one category exists.
            if (_customSiteResult == null || _customSiteResult.Sorts == null || _customSiteResult.Sites == null ||
                _customSiteResult.Sites.Length == 0)
                {
                return;
                }
            //1、渲染排序按钮
            if (_sortFlowLayoutPanel == null)
                {
                _sortFlowLayoutPanel = new FlowLayoutPanel();
                int i = 0;
                foreach (var sort in _customSiteResult.Sorts)
                    {
                    var sortButton = new ExtButtonEx();
                    sortButton.ShowText = true;

                    _sortExtButtons.Add(sortButton);

                    // Tag holds the SortID; the hover handlers cast it back to int to compare with
                    // _sortByID.
                    sortButton.Tag = sort.SortID;
                    sortButton.RenderStyle = ControlRenderStyle.RectButtonTabStyle;

                    sortButton.MouseEnter += (sender, e) =>
                        {
                        // The selected category (_sortByID) keeps its pressed image on hover and
                        // leave; only the other buttons switch images.
                        if (_sortByID != (int) sortButton.Tag)
                            {
                            sortButton.BackgroundImage = ResV3.在线简历_其它网站_查看推荐网站_鼠标经过状态124x25;
                            }
                        };

                    sortButton.MouseLeave += (sender, e) =>
                        {
                        if (_sortByID != (int) sortButton.Tag)
                            {
                            sortButton.BackgroundImage = _avaliableBgImage;
                            }
                        };

                    // MouseUp gives the pressed image to the button under the mouse; the Click
                    // handler then resets every other button.
                    sortButton.MouseUp += (sender, e) => { sortButton.BackgroundImage = ResV3.在线简历_其它网站_查看推荐网站_点击状态124x25; };

                    sortButton.Width = ResV3.在线简历_其它网站_查看推荐网站_点击状态124x25.Width;
                    sortButton.BackgroundImage = _avaliableBgImage;
                    sortButton.Height = 25;
                    // Example: a category holding three sites gets the text "Name(3)", counted
                    // over the whole catalogue.
                    sortButton.Text = string.Format("{0}({1})", sort.SortName,
                        _customSiteResult.Sites.Count(s => s.SortID == sort.SortID));
                    sortButton.AutoSize = true;

                    // Copy the id so each click handler keeps its own category.
                    var sid = sort.SortID;
                    sortButton.Click += (sender, e) =>
                        {
                        IEnumerable<ExtButtonEx> extButtonEx;
                        // true means a user click: the current panel is swapped out, and clicking
                        // the shown category again does nothing.
                        InitFlowLayoutPanel(sid, true);
                        extButtonEx = _sortExtButtons.Where(a => a != (ExtButtonEx) sender);
                        foreach (var ex in extButtonEx)
                            {
                            ex.BackgroundImage = _avaliableBgImage;
                            }
                        };

                    // A 1×15 grey separator, offset 7 down so it sits level with the 25-high
                    // buttons.
                    var panel = new Panel();
                    panel.BackColor = Color.Gray;
                    panel.Width = 1;
                    panel.Height = 15;
                    panel.Margin = new Padding(0, 7, 0, 0);

                    _sortFlowLayoutPanel.Controls.Add(sortButton);
                    // Separators go only after the first two category buttons.
                    if (i < 2)
                        {
                        _sortFlowLayoutPanel.Controls.Add(panel);
                        }
                    i++;
                    }

                // The link is placed inside the category bar after the buttons, so it moves with
                // the bar.
                AddSubmitSiteLink(_sortFlowLayoutPanel,
                    _customSiteResult.Sites.Count(a => a.IsNewSite == 1));
                }

            // After a search the bar is detached, so it is added back as the first child of the
            // cleared list.
            if (!sitesFlowLayoutPanel.Controls.Contains(_sortFlowLayoutPanel))
                {
                sitesFlowLayoutPanel.Controls.Add(_sortFlowLayoutPanel);
                }
            // On a first load _sortByID is 0, so the first category's panel is built and added. On
            // a timer refresh, isRefresh is true; if that category is already shown, nothing is
            // re-added.
            InitFlowLayoutPanel(_customSiteResult.Sorts[0].SortID, isRefresh);
            foreach (var item in _sortExtButtons)
                {
                item.BackgroundImage = _avaliableBgImage;
                }
            // Marks the first category as pressed to match the panel just shown.
            _sortExtButtons[0].BackgroundImage = ResV3.在线简历_其它网站_查看推荐网站_点击状态124x25;
            }

        /// <summary>
        /// Built once. The initial margin of 112 holds only until SitesPanel_ClientSizeChanged
        /// overwrites it.
        /// </summary>
        private void AddSubmitSiteLink(FlowLayoutPanel flowLayoutPanel1, int value)
            {
            if (_linkFlowLayoutPanel == null)
                {
                var linkViewSubmit1 = new ExtLinkLabel()
                    {
                    AutoSize = true,
                    BorderWidth = 0,
                    LinkBehavior = LinkBehavior.NeverUnderline,
                    LinkColor = Color.FromArgb(32, 111, 167),
                    Name = "label1",
                    TabIndex = 2,
                    TabStop = true,
                    Text = string.Format("没有您想找网站? 添加网站"),
                    Margin = new Padding(112, 0, 0, 0)
                    };

                linkViewSubmit1.Click += (ss, ee) =>
                    {
                    ShowSubmitSiteForm(null);
                    };
                // The underline appears on hover and is removed on leave, so the link looks plain
                // at rest.
                linkViewSubmit1.MouseHover += (ss, ee) =>
                    {
                    linkViewSubmit1.LinkBehavior = LinkBehavior.AlwaysUnderline;
                    };

                linkViewSubmit1.MouseLeave += (ss, ee) =>
                    {
                    linkViewSubmit1.LinkBehavior = LinkBehavior.NeverUnderline;
                    };

                _linkFlowLayoutPanel = new FlowLayoutPanel();
                _linkFlowLayoutPanel.Controls.Add(linkViewSubmit1);
                _linkFlowLayoutPanel.Height = 30;
                _linkFlowLayoutPanel.Padding = new Padding(0, 9, 0, 0);

                flowLayoutPanel1.Controls.Add(_linkFlowLayoutPanel);
                }
            }

        /// <summary>
        /// Runs on the UI timer. It does nothing until the background update sets the flag, then
        /// stops and disposes the timer so the reload happens once. It is also called directly from
        /// the constructor, so an update that has already finished reloads at startup.
        /// </summary>
        private void UpdateTimer_Tick(object sender, EventArgs e)
            {
            // Until the flag is set, the search button stays disabled and the loading indicator
            // stays visible, because InitSortData is what enables and hides them.
            if (AppManager.IsUpdateSite)
                {
                updateTimer.Stop();
                // The delegate is invoked synchronously on the UI thread, so the sleeps below
                // block the window for up to about 3 seconds: 1 s plus 20 polls of 100 ms.
                Action action = delegate
                    {
                    Thread.Sleep(1000);
                    _customSiteResult = _customSitesRepository.GetCustomSites();
                    // Logo folder under the application's startup directory; the wait loop runs
                    // only if it exists.
                    string directoryName = Path.Combine(Application.StartupPath, "upload/site");
                    //确认图片是否全部下载完成
                    if (Directory.Exists(directoryName))
                        {
                        // Example: 40 sites and 38 files makes the loop poll until 40 files exist
                        // or 20 polls pass.
                        var length = Directory.GetFiles(directoryName).Length;
                        var count = _customSiteResult.Sites.Length;
                        int i = 0;
                        // Waits until the number of downloaded logo files equals the number of
                        // sites, giving up after 20 tries whether or not they match.
                        while (count != length && i < 20)
                            {
                            Thread.Sleep(100);
                            i++;
                            length = Directory.GetFiles(directoryName).Length;
                            }
                        }
                    // true makes InitSortData reuse the catalogue just loaded instead of reading
                    // it again.
                    RefreshSitesPanel(true);
                    };
                action();
                // When this runs from the constructor, the timer is disposed before it ever ticks.
                updateTimer.Tick -= UpdateTimer_Tick;
                updateTimer.Dispose();
                }
            }
        /// <summary>
        /// Marshals to the UI thread when called from elsewhere; the timer path is already on it.
        /// </summary>
        private void RefreshSitesPanel(bool isRefresh)
        {
            // Both branches build the category view and then lay it out in the same order.
            if (sitesFlowLayoutPanel.InvokeRequired)
            {
                sitesFlowLayoutPanel.Invoke(new Action(() =>
                    {
                        InitSortData(isRefresh);
                        SitesPanel_ClientSizeChanged(sitesFlowLayoutPanel, null);
                    }));
            }
            else
            {
                InitSortData(isRefresh);
                SitesPanel_ClientSizeChanged(sitesFlowLayoutPanel, null);
            }
        }
        /// <summary>
        /// Builds and caches one panel per category on first use and swaps it into the list. value
        /// is true for a user click: the previous panel is removed, and clicking the current
        /// category again does nothing. When value is false the cached panel is added again even if
        /// it is the same category.
        /// </summary>
        private void InitFlowLayoutPanel(int sortID, bool value = false)
            {
            // Each category's site controls are created only on the category's first use.
            if (!_flowLayoutPanels.ContainsKey(sortID))
                {
                var flowLayoutPanel = new FlowLayoutPanel();
                flowLayoutPanel.AutoSize = false;
                flowLayoutPanel.Width = sitesFlowLayoutPanel.ClientSize.Width - 10;

                // Sites are listed in SiteIndex order within the category.
                var sites = _customSiteResult.Sites.Where(s => s.SortID == sortID).OrderBy(s => s.SiteIndex);

                foreach (var site in sites)
                    {
                    var uc = new CustomSiteControl(site,
                        _customSiteUsers.Any(a => a.Sites.SiteID == site.SiteID));
                    uc.AddSite = SortSite_AddSite;
                    flowLayoutPanel.Controls.Add(uc);
                    }
                _flowLayoutPanels.Add(sortID, flowLayoutPanel);
                } 

            // _sortByID 0 means no category has been shown yet, so there is nothing to remove.
            if (_sortByID != 0)
                {
                if (_sortByID != sortID)
                    {
                    if (value)
                        {
                        // The previous panel is removed only on a click on a different category;
                        // with value false it stays in the list.
                        sitesFlowLayoutPanel.Controls.Remove(_flowLayoutPanels[_sortByID]);
                        }
                    }
                }
            // Example: with 3 shown, a click on 3 (value true) does nothing, while InitSortData
            // showing 3 with value false adds the panel again.
            if (_sortByID != sortID || !value)
                {
                _sortByID = sortID;
                sitesFlowLayoutPanel.Controls.Add(_flowLayoutPanels[_sortByID]);
                // The newly added panel needs its width, height and top set.
                SitesPanel_ClientSizeChanged(sitesFlowLayoutPanel, null);
                }
            }

        private void SortSite_AddSite(object sender, EventArgs e)
            {
            _isSubmitCustom = true;
            }

        /// <summary>
        /// Same effect as the clear icon: empties the query and returns to the category view.
        /// </summary>
        private void ResetButton_Click(object sender, EventArgs e)
            {
            searchTextBox.Text = "";
            SearchButton_Click(sender, e);
            }

        /// <summary>
        /// components contains the update timer, which was created with it as its container.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            if (disposing && components != null)
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Designer layout. The search button starts disabled and the timer starts enabled with the
        /// default interval, so UpdateTimer_Tick polls the update flag until it is set.
        /// </summary>
        private void InitializeComponent()
            {
            components = new System.ComponentModel.Container();
            border1 = new Border();
            searchBoxPictureBox = new PictureBox();
            searchTextBox = new TextBox();
            sitesFlowLayoutPanel = new FlowLayoutPanel();
            loadingPictureBox = new PictureBox();
            loadingLabel = new Label();
            updateTimer = new System.Windows.Forms.Timer(components);
            searchPictureBox = new ExtPictureBox();
            clearPictureBox = new PictureBox();
            resetButton = new ExtButtonEx();
            ((System.ComponentModel.ISupportInitialize) searchBoxPictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize) loadingPictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize) searchPictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize) clearPictureBox).BeginInit();
            SuspendLayout();
            // 
            // border1
            // 
            border1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            border1.Dock = DockStyle.None;
            border1.Location = new Point(0, 48);
            border1.Name = "border1";
            border1.Orientation = Orientation.Horizontal;
            border1.Size = new Size(748, 2);
            border1.TabIndex = 0;
            // 
            // searchBoxPictureBox
            // 
            searchBoxPictureBox.Location = new Point(16, 9);
            searchBoxPictureBox.Name = "searchBoxPictureBox";
            searchBoxPictureBox.Size = new Size(304, 32);
            searchBoxPictureBox.TabIndex = 1;
            searchBoxPictureBox.TabStop = false;
            // 
            // searchTextBox
            // 
            searchTextBox.BorderStyle = BorderStyle.None;
            searchTextBox.Location = new Point(48, 18);
            searchTextBox.MaxLength = 20;
            searchTextBox.Name = "searchTextBox";
            searchTextBox.Size = new Size(261, 14);
            searchTextBox.TabIndex = 6;
            // 
            // sitesFlowLayoutPanel
            // 
            sitesFlowLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            sitesFlowLayoutPanel.AutoScroll = true;
            sitesFlowLayoutPanel.BackColor = Color.White;
            sitesFlowLayoutPanel.FlowDirection = FlowDirection.TopDown;
            sitesFlowLayoutPanel.Location = new Point(0, 51);
            sitesFlowLayoutPanel.Name = "sitesFlowLayoutPanel";
            sitesFlowLayoutPanel.Size = new Size(748, 468);
            sitesFlowLayoutPanel.TabIndex = 1;
            sitesFlowLayoutPanel.TabStop = true;
            // 
            // loadingPictureBox
            // 
            loadingPictureBox.Location = new Point(17, 62);
            loadingPictureBox.Name = "loadingPictureBox";
            loadingPictureBox.Size = new Size(20, 20);
            loadingPictureBox.TabIndex = 0;
            loadingPictureBox.TabStop = false;
            // 
            // loadingLabel
            // 
            loadingLabel.Location = new Point(48, 66);
            loadingLabel.Name = "loadingLabel";
            loadingLabel.Size = new Size(206, 17);
            loadingLabel.TabIndex = 1;
            loadingLabel.Text = "正在加载网站，请稍候...";
            // 
            // updateTimer
            // 
            updateTimer.Enabled = true;
            updateTimer.Tick += UpdateTimer_Tick;
            // 
            // searchPictureBox
            // 
            searchPictureBox.Enabled = false;
            searchPictureBox.HoveImage = null;
            searchPictureBox.IsChangedImageByUser = false;
            searchPictureBox.Location = new Point(325, 10);
            searchPictureBox.Name = "searchPictureBox";
            searchPictureBox.NormolImage = null;
            searchPictureBox.NotEnabledImage = null;
            searchPictureBox.PressedImage = null;
            searchPictureBox.Size = new Size(76, 30);
            searchPictureBox.TabIndex = 8;
            searchPictureBox.TabStop = false;
            // 
            // clearPictureBox
            // 
            clearPictureBox.Location = new Point(286, 17);
            clearPictureBox.Name = "clearPictureBox";
            clearPictureBox.Size = new Size(15, 15);
            clearPictureBox.TabIndex = 9;
            clearPictureBox.TabStop = false;
            // 
            // resetButton
            // 
            resetButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            resetButton.CustomButtomImageContainer = null;
            resetButton.ForeColor = Color.FromArgb(29, 111, 168);
            resetButton.HoverBackgroundImage = null;
            resetButton.ImageHeight = 0;
            resetButton.ImageOffSet = 10;
            resetButton.IsListBoxItemAutoSize = true;
            resetButton.IsPaintTextWhenAway = false;
            resetButton.Location = new Point(678, 11);
            resetButton.Name = "resetButton";
            resetButton.NormalBackgroundImage = null;
            resetButton.NotAvailableBackgroundImage = null;
            resetButton.PressBackgroundImage = null;
            resetButton.RenderStyle = ControlRenderStyle.LinkStyle;
            resetButton.SelectItem = null;
            resetButton.Size = new Size(60, 27);
            resetButton.TabIndex = 11;
            resetButton.Text = "返回";
            resetButton.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            resetButton.UseVisualStyleBackColor = true;
            resetButton.Click += ResetButton_Click;
            // 
            // CustomSiteForm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(750, 520);
            Controls.Add(resetButton);
            Controls.Add(clearPictureBox);
            Controls.Add(searchPictureBox);
            Controls.Add(loadingLabel);
            Controls.Add(loadingPictureBox);
            Controls.Add(sitesFlowLayoutPanel);
            Controls.Add(searchTextBox);
            Controls.Add(searchBoxPictureBox);
            Controls.Add(border1);
            MinimizeBox = false;
            MinimumSize = new Size(750, 380);
            Name = "CustomSiteForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "添加网站";
            ((System.ComponentModel.ISupportInitialize) searchBoxPictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize) loadingPictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize) searchPictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize) clearPictureBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
            }
        }

}
