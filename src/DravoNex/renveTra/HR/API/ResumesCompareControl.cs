/*
 * Shows two to five résumés side by side: a header strip with one column per candidate, holding
 * check boxes or radio buttons, and below it an HTML table shown in a web browser. BindResumes
 * checks the list, then computes the column width, rebuilds the header columns and writes the
 * HTML, in that order because the later steps read columnWidth. The HTML comes from a resource
 * template whose placeholders are filled through reflection over Resume's properties, then written
 * to a file under the startup folder and opened. Selection lives in checkBoxes or radioButtons
 * depending on IsMulti, and resizing the control repeats the whole binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtCheckBox;
using static DravoNex.renveTra.Controls.ExtRadioButton;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Utilities;
using Application = System.Windows.Forms.Application;

namespace DravoNex.renveTra.HR.API
{
	///<summary>
	/// 简历对比控件
	/// </summary>
	public partial class ResumesCompareControl : UserControl
	{
		#region Declare

		/// <summary>左边的行标题头宽度</summary>
		private int rowHeadWidth;

		/// <summary>列宽</summary>
		private int columnWidth;

		/// <summary>复选框集合</summary>
		private List<ExtCheckBox> checkBoxes;

		/// <summary>单选按钮集合</summary>
		private List<RadioButton> radioButtons;

		/// <summary>是否多选</summary>
		private bool isMulti = true;

		/// <summary>输出文件</summary>
		private readonly string outputFileName;

		#endregion Declare

		#region 属性

		/// <summary>
		/// 简历条数
		/// </summary>
		public int ResumeCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// A null list counts as zero, which lets the resize handler skip binding before
				// any résumés are assigned.
				if (CompareResumes != null)
				{
					return CompareResumes.Count;
				}
				return 0;
			}
		}

		/// <summary>
		/// 左边的行标题头宽度
		/// </summary>
		public int RowHeadWidth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return rowHeadWidth; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				rowHeadWidth = value;
				// The header panel takes the new width at once, but the columns and the HTML only
				// pick it up on the next BindResumes.
				leftPanel.Width = rowHeadWidth;
			}
		}

		/// <summary>
		/// 简历列表集合
		/// </summary>
		public IList<Resume> CompareResumes { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

		/// <summary>
		/// 选择项集合
		/// </summary>
		public IList<Resume> SelectedResume
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Reads the lists filled by the last BuildColumnHeaders, so the result reflects
				// that binding; each button's Tag holds its Resume.
				if (IsMulti)
				{
					return
						checkBoxes.Where(e => e.Checked).Select(e => e.Tag as Resume).ToList();
				}
				return radioButtons.Where(e => e.Checked).Select(e => e.Tag as Resume).ToList();
			}
		}

		/// <summary>
		/// 右键菜单当前选择的
		/// </summary>
		public Resume MenuSelectResume { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

		/// <summary>
		/// 右键菜单
		/// </summary>
		public ContextMenuStrip MenuStrip { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

		/// <summary>
		/// 是否用于多选
		/// </summary>
		public bool IsMulti
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return isMulti; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { isMulti = value; }
		}

		#endregion 属性

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ResumesCompareControl"/> class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ResumesCompareControl()
		{
			InitializeComponent();
			// Set through the field rather than the property, so the header panel keeps its
			// designer width here.
			rowHeadWidth = 160;
			// GenerateHtml combines this name with the startup folder and may change only its
			// local copy, so each call starts from the same name.
			outputFileName = k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(32646);
			checkBoxes = new List<ExtCheckBox>();
			radioButtons = new List<RadioButton>();
			SetDoubleBuffer();
			SkinManager.SetBackColor(this, DesignMode, false);
		}

		#endregion Constructor

		#region Construct

		/// <summary>
		/// 构建双缓冲区、防止闪烁
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetDoubleBuffer()
		{
			SetStyle(
				ControlStyles.UserPaint
				| ControlStyles.ResizeRedraw
				| ControlStyles.AllPaintingInWmPaint
				| ControlStyles.OptimizedDoubleBuffer, true);
			UpdateStyles();
			DoubleBuffered = true;
		}

		/// <summary>
		/// 绑定简历
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void BindResumes()
		{
			// Counts outside 2 to 5 throw, which also keeps CalculateColumnWidth from dividing by
			// zero; because the Resize handler calls this method, a list outside that range makes
			// resizing throw too.
			if (CompareResumes == null || CompareResumes.Count < 2 || CompareResumes.Count > 5)
			{
				throw new Exception(k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(32710));
			}
			// The width must be known before the header columns are sized and before it is written
			// into the HTML.
			CalculateColumnWidth();
			BuildColumnHeaders();
			GenerateHtml();
		}

		/// <summary>
		/// 生成HTML到文件，然后显示
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GenerateHtml()
		{
			var fileName = Path.Combine(Application.StartupPath, outputFileName);
			// Placeholders are replaced one after another, each on the result of the previous
			// replacement.
			var html = ResV2.简历对比;
			html = html.Replace(k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(32742), RowHeadWidth.ToString());
			html = html.Replace(k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(32774), columnWidth.ToString());
			var type = typeof(Resume);
			var name = string.Empty;
			var buffer = new StringBuilder();
			// Every public property of Resume is visited; its lower-case name picks the
			// placeholder, so placeholders in the template must be lower case to be filled.
			foreach (var property in type.GetProperties())
			{
				name = property.Name.ToLower();
				if (IsDisplayProperty(name))
				{
					buffer.Clear();
					#region foreach

					foreach (var item in CompareResumes)
					{
						// This branch compares the lower-case name, while the next one compares
						// the name as declared, so that string must match the declared casing.
						if (name == k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(32804))
						{
							buffer.Append(@"<table class=""table-layout""><tbody>");
							// A résumé with no work experience still gets an empty nested table,
							// so each column keeps one cell in this row.
							if (item.ResumeWorkExperienceList != null && item.ResumeWorkExperienceList.Count > 0)
							{
								foreach (var resumeWorkExperience in item.ResumeWorkExperienceList)
								{
									// Missing dates become empty text; with a start date but no
									// end date, the end shows a fixed string instead. The last
									// argument is empty only when both dates are missing, and all
									// free text is HTML-encoded.
									buffer.Append(string.Format(
										k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(32868),
										!resumeWorkExperience.DateFrom.HasValue ? string.Empty : Convert.ToDateTime(resumeWorkExperience.DateFrom).ToShortDateString(),
										!resumeWorkExperience.DateTo.HasValue ? !resumeWorkExperience.DateFrom.HasValue ? string.Empty : k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(32964) : Convert.ToDateTime(resumeWorkExperience.DateTo).ToShortDateString(),
										HtmlText(resumeWorkExperience.Position),
										HtmlText(resumeWorkExperience.Company),
										HtmlText(resumeWorkExperience.Saray),
										HtmlText(resumeWorkExperience.Description),
										(!resumeWorkExperience.DateFrom.HasValue && !resumeWorkExperience.DateTo.HasValue) ? string.Empty : k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(32970)));
								}
							}
							buffer.Append(@"</tbody></table>");
						}
						else if (property.Name == k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(32990))
						{
							// Only whether the converted integer is zero matters; it chooses
							// between two fixed strings.
							buffer.Append(string.Format(k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(33008),
								ControlVerify.ConvertToInt32(type.GetProperty(property.Name).GetValue(item, null)) == 0 ? k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(33044) : k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(33036)));
						}
						else
						{
							// Values are read by reflection for each résumé; strings are encoded,
							// other values are formatted by string.Format, and a null value prints
							// as empty.
							buffer.Append(string.Format(k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(33052),
								HtmlText(type.GetProperty(property.Name).GetValue(item, null))));
						}
					}

					#endregion

					// All résumés' cells replace one placeholder built from the lower-case name; a
					// property without a placeholder in the template has no visible effect.
					html = html.Replace(
						string.Format(k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(33080), name), buffer.ToString());
				}
			}
			// index counts failed deletions: the first failure swaps one fixed piece of the name,
			// and each later one replaces the piece carrying index - 1 with one carrying index, so
			// every retry checks a new name.
			var index = 0;
			while (File.Exists(fileName))
			{
				try
				{
					File.Delete(fileName);
				}
				catch
				{
					if (index > 0)
					{
						fileName = fileName.Replace(string.Concat(k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(33094), index - 1, k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(33124)),
													string.Concat(k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(33138), index, k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(33168)));
					}
					else
					{
						fileName = fileName.Replace(k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(33182), k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(33220));
					}
					++index;
				}
			}
			// The page is written as UTF-8 and then loaded from disk, under whichever name the
			// loop above settled on.
			FileHelper.WriteFile(fileName, html, Encoding.UTF8);
			webBrowser.Navigate(fileName);
		}

		/// <summary>将文本值编码为HTML文本，其他类型的值原样返回</summary>
		/// <param name="value">字段值</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static object HtmlText(object value)
		{
			// Non-string values, null included, pass through unchanged so string.Format applies
			// its own formatting.
			var text = value as string;
			return text == null ? value : WebUtility.HtmlEncode(text);
		}

		/// <summary>指定属性是否需要对比显示</summary>
		/// <param name="name">属性名</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsDisplayProperty(string name)
		{
			// GenerateHtml passes names in lower case, so the four excluded names are compared in
			// that form; excluded properties produce no row.
			return name != k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(33262) &&
				   name != k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(33282) &&
				   name != k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(33302) &&
				   name != k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(33338);
		}

		/// <summary>
		/// 运算列宽
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CalculateColumnWidth()
		{
			// Example: topPanel 638 wide, RowHeadWidth 160, three résumés gives (638 - 13 - 160) /
			// 3 = 155; integer division drops any remainder.
			columnWidth = (topPanel.Width - 13 - RowHeadWidth) / ResumeCount;
		}

		/// <summary>
		/// 生成列头
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BuildColumnHeaders()
		{
			// The selection is read before the lists are cleared so it can carry over to the new
			// columns.
			var previousSelection = SelectedResume;
			// True only if at least one previously selected résumé is still in the list; otherwise
			// single mode falls back to its default choice.
			var restoreSelection = previousSelection.Any(r => CompareResumes.Contains(r));
			// Every child except the header panel is a column from an earlier binding and is
			// disposed after removal.
			var oldColumns = topPanel.Controls.Cast<Control>().Where(c => c != leftPanel).ToList();
			// Clear also removes leftPanel, which is added back after the new columns.
			topPanel.Controls.Clear();
			foreach (var oldColumn in oldColumns)
			{
				oldColumn.Dispose();
			}
			checkBoxes.Clear();
			checkBoxes.Clear();
			radioButtons.Clear();
			for (int i = 0; i < CompareResumes.Count; i++)
			{
				var item = CompareResumes[i];
				ExtPanel panel = new ExtPanel();
				// Panels and labels keep the column index in Tag, which Control_MouseDown uses to
				// look up the résumé.
				panel.Tag = i;
				panel.Size = new Size(columnWidth, leftPanel.Height);
				// Each column moves one more pixel left so neighbouring borders overlap. With
				// width 155: column 0 at 159, column 1 at 160 + 155 - 2 = 313, column 2 at 160 +
				// 310 - 3 = 467.
				panel.Location = new Point(RowHeadWidth + (i * columnWidth) - 1 - i, 0);
				panel.BackColor = leftPanel.BackColor;
				panel.BorderStyle = ControlBorderStyle.Bottom | ControlBorderStyle.Right;
				panel.BorderColor = leftPanel.BorderColor;
				// The menu and the right-click handler are attached only when MenuStrip was set
				// before binding.
				if (MenuStrip != null)
				{
					panel.ContextMenuStrip = MenuStrip;
					panel.MouseDown += Control_MouseDown;
				}

				ExtCheckBox checkbox = null;
				ExtRadioButton radio = null;

				if (IsMulti)
				{
					checkbox = new ExtCheckBox();
					checkbox.Text = item.Name;
					checkbox.Font = selectAllCheckBox.Font;
					checkbox.Location = selectAllCheckBox.Location;
					checkbox.BackColor = Color.Transparent;
					checkbox.ForeColor = selectAllCheckBox.ForeColor;
					checkbox.Tag = item;
					// A résumé keeps its check state across a rebind if it was checked before.
					checkbox.Checked = previousSelection.Contains(item);
					checkbox.Click += CheckBox_Click;
					if (MenuStrip != null)
					{
						checkbox.MouseDown += Control_MouseDown;
					}
					checkBoxes.Add(checkbox);
				}
				else
				{
					// A radio button is created and listed for every résumé, the first included,
					// but only columns after the first place it in their panel.
					radio = new ExtRadioButton();
					radio.Text = item.Name;
					radio.Font = selectAllCheckBox.Font;
					radio.Location = selectAllCheckBox.Location;
					radio.BackColor = Color.Transparent;
					radio.ForeColor = selectAllCheckBox.ForeColor;
					radio.Tag = item;
					radio.Click += RadioButton_Click;
					radioButtons.Add(radio);
				}

				Label mName = new Label();
				mName.Tag = i;
				mName.Text = string.Format(k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(33370), item.BoleCode);
				mName.Font = nameLabel.Font;
				mName.Location = nameLabel.Location;
				mName.BackColor = Color.Transparent;
				mName.ForeColor = nameLabel.ForeColor;
				if (MenuStrip != null)
				{
					mName.MouseDown += Control_MouseDown;
				}
				if (IsMulti)
				{
					panel.Controls.Add(checkbox);
				}
				else if (i == 0)
				{
					// The first column in single mode shows the name as plain text, with a fixed
					// orange caption below it and no radio button.
					selectAllCheckBox.Visible = false;
					Label mSelectedName = new Label();
					mSelectedName.Text = item.Name;
					mSelectedName.Location = new Point(nameLabel.Location.X, selectAllCheckBox.Location.Y);
					mSelectedName.ForeColor = selectAllCheckBox.ForeColor;
					panel.Controls.Add(mSelectedName);
					mName.Location = nameLabel.Location;
					mName.Text = k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(33390);
					mName.ForeColor = Color.FromArgb(255, 70, 0);
				}
				else
				{
					if (restoreSelection ? previousSelection.Contains(item) : i == 1)
					{
						// The second résumé starts checked unless an earlier choice is kept, so in
						// single mode exactly one candidate is selected after binding.
						radio.Checked = true;
					}
					panel.Controls.Add(radio);
				}
				panel.Controls.Add(mName);

				topPanel.Controls.Add(panel);
			}

			topPanel.Controls.Add(leftPanel);
		}

		#endregion Construct

		#region Private Methods

		/// <summary>单选按钮的点击事件</summary>
		/// <param name="sender">事件源</param>
		/// <param name="e">事件参数</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RadioButton_Click(object sender, EventArgs e)
		{
			// Each radio button sits in its own panel, and Windows Forms groups radio buttons by
			// container, so keeping one choice across columns is done here by unchecking the
			// others.
			var radio = sender as RadioButton;
			foreach (var item in radioButtons)
			{
				if (!item.Equals(radio))
				{
					item.Checked = false;
				}
			}
		}

		/// <summary>鼠标右键事件</summary>
		/// <param name="sender">事件源</param>
		/// <param name="e">鼠标事件参数</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Control_MouseDown(object sender, MouseEventArgs e)
		{
			// Only right clicks change MenuSelectResume; it is cleared first, so a sender that is
			// not a control leaves it null.
			if (e.Button == MouseButtons.Right)
			{
				var c = sender as Control;
				MenuSelectResume = null;
				if (c != null)
				{
					// Check boxes keep the Resume in Tag, while panels and labels keep the column
					// index, which is why the int cast runs only for them.
					if (c is ExtCheckBox)
					{
						MenuSelectResume = c.Tag as Resume;
						return;
					}
					MenuSelectResume = CompareResumes[(int)c.Tag];
				}
			}
		}

		/// <summary>控件大小改变事件</summary>
		/// <param name="sender">事件源</param>
		/// <param name="e">事件参数</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ResumesCompareControl_Resize(object sender, EventArgs e)
		{
			// Without résumés there is nothing to lay out; otherwise the whole binding reruns so
			// the column widths match the new size.
			if (ResumeCount == 0)
			{
				return;
			}
			BindResumes();
		}

		/// <summary>全选</summary>
		/// <param name="sender">事件源</param>
		/// <param name="e">事件参数</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SelectAllCheckBox_Click(object sender, EventArgs e)
		{
			SetAllChecked(selectAllCheckBox.Checked);
		}

		/// <summary>复选框点击之后,设置全选复选框的状态</summary>
		/// <param name="sender">点击的复选框对象</param>
		/// <param name="e">事件参数</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CheckBox_Click(object sender, EventArgs e)
		{
			// The count is taken after the click has changed the state. Example: three résumés,
			// two checked, clicking the third gives a count of 3, so select-all becomes checked.
			var count = checkBoxes.Where(p => p.Checked).Count();
			ExtCheckBox current = sender as ExtCheckBox;
			if (current.Checked && count == ResumeCount)
			{
				selectAllCheckBox.Checked = true;
			}
			else
			{
				selectAllCheckBox.Checked = false;
			}
		}

		/// <summary>(全选 or 全不选)</summary>
		/// <param name="isChecked">全选值</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetAllChecked(bool isChecked)
		{
			// Visits topPanel's children and their direct children, which reaches every column
			// check box; disabled boxes stay as they are.
			foreach (Control item in topPanel.Controls)
			{
				foreach (Control item2 in item.Controls)
				{
					if (item2 is ExtCheckBox && item2.Enabled)
					{
						(item2 as ExtCheckBox).Checked = isChecked;
					}
				}
			}
		}

		/// <summary>绘制边框</summary>
		/// <param name="sender">事件源</param>
		/// <param name="e">事件参数</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LeftPanel_Paint(object sender, PaintEventArgs e)
		{
			// The border uses the same colour the designer gives the panels' BorderColor.
			ControlPaint.DrawBorder(e.Graphics, leftPanel.ClientRectangle, Color.FromArgb(165, 192, 213), ButtonBorderStyle.Solid);
		}

		#endregion
	}
}
