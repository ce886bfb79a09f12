/*
 * Shows a dialog that lists sites as check boxes, all checked at first, with a master box kept in
 * step with them. The constructor makes one box per SiteMapping and stores the mapping in the
 * box's Tag. Toggling a site box recomputes the master box, and toggling the master box pushes its
 * state to every site box through the CheckSite setter. Each side unhooks the other's handler
 * while it writes, so the two never trigger each other. OK refuses to close while no site is
 * checked; otherwise callers read SiteMappings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtCheckBox;
using DravoNex.renveTra.Controls.FormExt;
using DravoNex.renveTra.HR.API;

namespace DravoNex.renveTra.PositionManagement
{
	public class Publication : ExtForm
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Publication()
		{
			Gydc2HkRPoCP2IsnZW.AnnIuMXzoLAR7();
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Publication(List<SiteMapping> sites)
		: this()
		{
			Gydc2HkRPoCP2IsnZW.AnnIuMXzoLAR7();
			// Layout is suspended while the boxes are added so the panel lays out once, at the
			// resume calls below.
			SuspendLayout();
			tableLayoutPanelSites.SuspendLayout();
			
			// With sites = [A, B], A gets TabIndex 2 and B gets 3. An empty list adds no boxes, so
			// CheckSite is false and OK only shows the message.
			for (int i = 0; i < sites.Count; i++)
			{
				var item = new ExtCheckBox()
				{
					AutoSize = true,
					Checked = true,
					CheckState = CheckState.Checked,
					Name = sites[i].Title,
					Padding = new Padding(0, 3, 0, 3),
					TabIndex = i + 2,
					Text = sites[i].Title,
					Tag = sites[i]
				};
				item.CheckedChanged += Site_CheckedChanged;
				tableLayoutPanelSites.Controls.Add(item);
			}
			// Hooked only after every site box exists, so building the list never runs the master
			// handler.
			ExtCheckBoxAll.CheckedChanged += ExtCheckBoxAll_CheckedChanged;
			tableLayoutPanelSites.ResumeLayout(false);
			ResumeLayout(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Site_CheckedChanged(object sender, EventArgs e)
		{
            // Without unhooking, writing the master box would run the CheckSite setter and
            // unchecking one site would uncheck them all.
            ExtCheckBoxAll.CheckedChanged -= ExtCheckBoxAll_CheckedChanged;

			var isAll = true;
			foreach (Control control in tableLayoutPanelSites.Controls)
			{
				var item = control as CheckBox;
				if (item != null && !item.Checked)
				{
					isAll = false;
					break;
				}
			}
			ExtCheckBoxAll.Checked = isAll;
			ExtCheckBoxAll.CheckedChanged += ExtCheckBoxAll_CheckedChanged;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ExtCheckBoxAll_CheckedChanged(object sender, EventArgs e)
		{
			// Sets every site box to the master box's state.
			CheckSite = ExtCheckBoxAll.Checked;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ActionOK_ButtonClick(object sender, EventArgs e)
		{
            // At least one site must be checked before the dialog can return OK.
            if (!CheckSite)
            {
                MessBoxHelper.MessBoxInfo(xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(17540), xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(17568), MessageBoxButtons.OK, MessBoxIcons.Information, null, DialogResult.None);
                return;
            }

			DialogResult = DialogResult.OK;
		}

		public List<SiteMapping> SiteMappings
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Builds a new list of the Tag mappings of the checked boxes, in the order they
				// were added.
				var list = new List<SiteMapping>();
				foreach (Control control in tableLayoutPanelSites.Controls)
				{
					var item = control as CheckBox;
					if (item != null && item.Checked == true)
					{
						list.Add((SiteMapping)item.Tag);
					}
				}
				return list;
			}
		}

		public bool CheckSite
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Returns true at the first checked box, and false when none is checked or there
				// are no boxes.
				foreach (Control control in tableLayoutPanelSites.Controls)
				{
					var item = control as CheckBox;
					if (item != null && item.Checked == true)
					{
						return true;
					}
				}
				return false;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				foreach (Control control in tableLayoutPanelSites.Controls)
				{
					var item = control as CheckBox;
					if (item != null)
					{
						// Unhooked so the master box is not recomputed for each box while this
						// loop is partway through.
						item.CheckedChanged -= Site_CheckedChanged;
						item.Checked = value;
						item.CheckedChanged += Site_CheckedChanged;
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ActionCancel_ButtonClick(object sender, EventArgs e)
		{
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// components owns errorProvider, so disposing it also disposes the provider.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new Container();
			panel2 = new Panel();
			ExtCheckBoxAll = new ExtCheckBox();
			labelTip = new Label();
			panel3 = new Panel();
			extPanel1 = new ExtPanel();
			tableLayoutPanelSites = new TableLayoutPanel();
			panel1 = new Panel();
			ExtButtonOK = new ExtButtonEx();
			errorProvider = new ErrorProvider(components);
			((Control)ContentPanel).SuspendLayout();
			panel2.SuspendLayout();
			panel3.SuspendLayout();
			((Control)extPanel1).SuspendLayout();
			((Control)panel1).SuspendLayout();
			((ISupportInitialize)errorProvider).BeginInit();
			SuspendLayout();
			((Control)ContentPanel).AutoSize = true;
			((Control)ContentPanel).Controls.Add(panel3);
			((Control)ContentPanel).Controls.Add(panel1);
			((Control)ContentPanel).Controls.Add(panel2);
			((Control)ContentPanel).Dock = DockStyle.Fill;
			((Control)ContentPanel).Size = new Size(336, 138);
			panel2.BackColor = Color.Transparent;
			panel2.Controls.Add((Control)ExtCheckBoxAll);
			panel2.Controls.Add(labelTip);
			panel2.Dock = DockStyle.Top;
			panel2.Location = new Point(0, 0);
			panel2.Name = xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(17580);
			panel2.Size = new Size(336, 30);
			panel2.TabIndex = 0;
			((Control)ExtCheckBoxAll).AutoSize = true;
			((CheckBox)ExtCheckBoxAll).Checked = true;
			((CheckBox)ExtCheckBoxAll).CheckState = CheckState.Checked;
			ExtCheckBoxAll.DefaultBorderColor = Color.FromArgb(159, 195, 218);
			((Control)ExtCheckBoxAll).Location = new Point(145, 12);
			ExtCheckBoxAll.MouseEnterBorderColor = Color.FromArgb(8, 205, 254);
			((Control)ExtCheckBoxAll).Name = xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(17596);
			((Control)ExtCheckBoxAll).Size = new Size(48, 16);
			((Control)ExtCheckBoxAll).TabIndex = 1;
			((Control)ExtCheckBoxAll).Text = xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(17622);
			((ButtonBase)ExtCheckBoxAll).UseVisualStyleBackColor = true;
			labelTip.AutoSize = true;
			labelTip.Location = new Point(19, 13);
			labelTip.Name = xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(17630);
			labelTip.Size = new Size(125, 12);
			labelTip.TabIndex = 2;
			labelTip.Text = xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(17646);
			panel3.AutoSize = true;
			panel3.BackColor = Color.Transparent;
			panel3.Controls.Add((Control)extPanel1);
			panel3.Dock = DockStyle.Fill;
			panel3.Location = new Point(0, 30);
			panel3.Name = xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(17670);
			panel3.Padding = new Padding(12, 8, 12, 8);
			panel3.Size = new Size(336, 67);
			panel3.TabIndex = 1;
			((Control)extPanel1).AutoSize = true;
			((Control)extPanel1).BackColor = Color.Transparent;
			extPanel1.BackgroundColor1 = Color.Transparent;
			extPanel1.BackgroundColor2 = Color.Transparent;
			extPanel1.BackgroundColor3 = Color.Transparent;
			extPanel1.BorderColor = Color.FromArgb(181, 204, 220);
			extPanel1.BorderStyle = ControlBorderStyle.Rectangle;
			((Control)extPanel1).Controls.Add(tableLayoutPanelSites);
			((Control)extPanel1).Dock = DockStyle.Fill;
			extPanel1.FixedWidth = 0;
			extPanel1.InnerBorderColor = Color.Empty;
			extPanel1.IsHasFixedWidth = false;
			extPanel1.IsPaintByControl = false;
			extPanel1.IsVertical = true;
			((Control)extPanel1).Location = new Point(12, 8);
			((Control)extPanel1).Name = xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(17702);
			extPanel1.Radius = 10;
			((Control)extPanel1).Size = new Size(312, 51);
			((Control)extPanel1).TabIndex = 0;
			((Control)extPanel1).Text = xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(17730);
			tableLayoutPanelSites.AutoSize = true;
			tableLayoutPanelSites.ColumnCount = 4;
			tableLayoutPanelSites.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanelSites.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanelSites.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanelSites.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanelSites.Dock = DockStyle.Fill;
			tableLayoutPanelSites.Location = new Point(0, 0);
			tableLayoutPanelSites.Name = xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(17744);
			tableLayoutPanelSites.Padding = new Padding(3, 15, 3, 3);
			tableLayoutPanelSites.Size = new Size(312, 51);
			tableLayoutPanelSites.TabIndex = 0;
			panel1.Controls.Add((Control)ExtButtonOK);
			panel1.Dock = DockStyle.Bottom;
			panel1.Location = new Point(0, 97);
			panel1.Name = xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(17778);
			panel1.Size = new Size(336, 41);
			panel1.TabIndex = 3;
			((Control)ExtButtonOK).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			((Control)ExtButtonOK).BackColor = Color.Transparent;
			((Control)ExtButtonOK).Cursor = Cursors.Default;
			((ButtonBase)ExtButtonOK).FlatStyle = FlatStyle.Flat;
			((Control)ExtButtonOK).ForeColor = Color.FromArgb(29, 111, 168);
			((Control)ExtButtonOK).Location = new Point(238, 8);
			((Control)ExtButtonOK).Name = xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(17794);
			((Control)ExtButtonOK).Size = new Size(83, 25);
			((Control)ExtButtonOK).TabIndex = 0;
			((Control)ExtButtonOK).Text = xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(17818);
			((ButtonBase)ExtButtonOK).TextAlign = ContentAlignment.MiddleCenter;
			((ButtonBase)ExtButtonOK).UseVisualStyleBackColor = false;
			((Control)ExtButtonOK).Click += ActionOK_ButtonClick;
			errorProvider.ContainerControl = this;
			((Form)this).AutoScaleMode = AutoScaleMode.None;
			((Control)this).AutoSize = true;
			base.CanResize = false;
			((Form)this).ClientSize = new Size(340, 170);
			base.ColorTable.Back = Color.FromArgb(128, 208, 255);
			base.ColorTable.BorderColor = Color.FromArgb(55, 126, 168);
			base.ColorTable.CaptionActive = Color.FromArgb(51, 153, 204);
			base.ColorTable.CaptionDeactive = Color.FromArgb(131, 209, 255);
			base.ColorTable.CaptionTextColor = Color.FromArgb(255, 255, 255);
			base.ColorTable.ControlActive = Color.FromArgb(51, 153, 204);
			base.ColorTable.ControlCloseHover = Color.FromArgb(213, 66, 22);
			base.ColorTable.ControlClosePressed = Color.FromArgb(171, 53, 17);
			base.ColorTable.ControlDeactive = Color.FromArgb(88, 172, 218);
			base.ColorTable.ControlHover = Color.FromArgb(37, 114, 151);
			base.ColorTable.ControlInnerBorder = Color.FromArgb(128, 250, 250, 250);
			base.ColorTable.ControlPressed = Color.FromArgb(27, 84, 111);
			base.ColorTable.InnerBorder = Color.FromArgb(200, 250, 250, 250);
			base.IsStateBarVisible = false;
			((Form)this).MaximizeBox = false;
			((Form)this).MinimizeBox = false;
			((Control)this).Name = xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(17834);
			((Form)this).ShowInTaskbar = false;
			((Form)this).SizeGripStyle = SizeGripStyle.Hide;
			((Form)this).StartPosition = FormStartPosition.CenterScreen;
			base.StateBarHeight = 40;
			base.StateBarType = StateBarType.Left;
			((Control)this).Text = xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(17860);
			((Control)ContentPanel).ResumeLayout(false);
			((Control)ContentPanel).PerformLayout();
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			panel3.ResumeLayout(false);
			panel3.PerformLayout();
			((Control)extPanel1).ResumeLayout(false);
			((Control)extPanel1).PerformLayout();
			((Control)panel1).ResumeLayout(false);
			((ISupportInitialize)errorProvider).EndInit();
			((Form)this).ResumeLayout(false);
			((Control)this).PerformLayout();
		}

		private IContainer components;
		private Panel panel2;
		private Panel panel3;
		private Panel panel1;
		private Label labelTip;
		private ErrorProvider errorProvider;
		private ExtPanel extPanel1;
		/// <summary>
		/// With four auto-sized columns, the added site boxes fill rows of four.
		/// </summary>
		private TableLayoutPanel tableLayoutPanelSites;
		private ExtButtonEx ExtButtonOK;
		private ExtCheckBox ExtCheckBoxAll;
	}
}
