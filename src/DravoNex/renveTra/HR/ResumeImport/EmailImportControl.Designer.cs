using System.ComponentModel;
using System.Windows.Forms;

#nullable disable
namespace DravoNex.renveTra.HR.ResumeImport;

public class EmailImportControl : UserControl
{
	private IContainer components;

	private DravoNex.renveTra.Controls.ExtPanel contentPanel;

	private DravoNex.renveTra.Controls.ExtPanel menuPanel;

	private DravoNex.renveTra.Controls.Border separatorBorder;

	public EmailImportControl()
	{
		InitializeComponent();
		InitializeMenu();
		SetDoubleBuffering();
	}

	private void SetDoubleBuffering()
	{
		SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, value: true);
		UpdateStyles();
		DoubleBuffered = true;
	}

	private void InitializeMenu()
	{
		DravoNex.renveTra.HR.ResumeImport.EMail.EmailImportPartialControl emailImportPartialControl = new DravoNex.renveTra.HR.ResumeImport.EMail.EmailImportPartialControl();
		emailImportPartialControl.Dock = DockStyle.Fill;
		contentPanel.Controls.Add(emailImportPartialControl);
		DravoNex.renveTra.HR.API.MenuControl menuControl = new DravoNex.renveTra.HR.API.MenuControl();
		DravoNex.renveTra.HR.API.MenuData item = new DravoNex.renveTra.HR.API.MenuData(StringTable.Get(66322))
		{
			IsAvailableState = true,
			TitleCount = 0,
			DefaultTitleImage = DravoNex.renveTra.Resources.ResV2.未处理16x16,
			SelectTitleImage = DravoNex.renveTra.Resources.ResV2.未处理选中16x16
		};
		menuControl.ContentMenuItems.Add(item);
		DravoNex.renveTra.HR.API.MenuData item2 = new DravoNex.renveTra.HR.API.MenuData(StringTable.Get(66332))
		{
			IsAvailableState = false,
			TitleCount = 0,
			DefaultTitleImage = DravoNex.renveTra.Resources.ResV2.已加入人才库16x16,
			SelectTitleImage = DravoNex.renveTra.Resources.ResV2.已加入人才库选中16x16
		};
		menuControl.ContentMenuItems.Add(item2);
		DravoNex.renveTra.HR.API.MenuData item3 = new DravoNex.renveTra.HR.API.MenuData(StringTable.Get(66348))
		{
			IsAvailableState = false,
			TitleCount = 0,
			DefaultTitleImage = DravoNex.renveTra.Resources.ResV2.回收站16x16,
			SelectTitleImage = DravoNex.renveTra.Resources.ResV2.回收站选中16x16
		};
		menuControl.ContentMenuItems.Add(item3);
		menuControl.LoadSkinBackGroundColor();
		menuControl.Dock = DockStyle.Left;
		menuControl.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.RightBorder;
		menuPanel.Controls.Add(menuControl);
		emailImportPartialControl.Menu = menuControl;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.contentPanel = new DravoNex.renveTra.Controls.ExtPanel();
		this.menuPanel = new DravoNex.renveTra.Controls.ExtPanel();
		this.separatorBorder = new DravoNex.renveTra.Controls.Border();
		base.SuspendLayout();
		this.contentPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.contentPanel.BackColor = System.Drawing.Color.White;
		this.contentPanel.BackgroundColor1 = System.Drawing.Color.Empty;
		this.contentPanel.BackgroundColor2 = System.Drawing.Color.Empty;
		this.contentPanel.BackgroundColor3 = System.Drawing.Color.Empty;
		this.contentPanel.BorderColor = System.Drawing.Color.Empty;
		this.contentPanel.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
		this.contentPanel.FixedWidth = 0;
		this.contentPanel.InnerBorderColor = System.Drawing.Color.Empty;
		this.contentPanel.IsHasFixedWidth = false;
		this.contentPanel.IsPaintByControl = false;
		this.contentPanel.IsVertical = true;
		this.contentPanel.Location = new System.Drawing.Point(182, 0);
		this.contentPanel.Name = StringTable.Get(66358);
		this.contentPanel.Radius = 0;
		this.contentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
		this.contentPanel.Size = new System.Drawing.Size(813, 540);
		this.contentPanel.TabIndex = 1;
		this.menuPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.menuPanel.BackColor = System.Drawing.Color.Transparent;
		this.menuPanel.BackgroundColor1 = System.Drawing.Color.Empty;
		this.menuPanel.BackgroundColor2 = System.Drawing.Color.Empty;
		this.menuPanel.BackgroundColor3 = System.Drawing.Color.Empty;
		this.menuPanel.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
		this.menuPanel.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.RightBorder;
		this.menuPanel.FixedWidth = 0;
		this.menuPanel.InnerBorderColor = System.Drawing.Color.Empty;
		this.menuPanel.IsHasFixedWidth = false;
		this.menuPanel.IsPaintByControl = false;
		this.menuPanel.IsVertical = true;
		this.menuPanel.Location = new System.Drawing.Point(0, 2);
		this.menuPanel.Name = StringTable.Get(66380);
		this.menuPanel.Radius = 0;
		this.menuPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
		this.menuPanel.Size = new System.Drawing.Size(181, 540);
		this.menuPanel.TabIndex = 0;
		this.separatorBorder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.separatorBorder.BackColor = System.Drawing.Color.Transparent;
		this.separatorBorder.Dock = System.Windows.Forms.DockStyle.None;
		this.separatorBorder.Location = new System.Drawing.Point(180, 0);
		this.separatorBorder.Name = StringTable.Get(66402);
		this.separatorBorder.Size = new System.Drawing.Size(2, 690);
		this.separatorBorder.TabIndex = 285;
		this.separatorBorder.Text = StringTable.Get(66420);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		base.Controls.Add(this.separatorBorder);
		base.Controls.Add(this.menuPanel);
		base.Controls.Add(this.contentPanel);
		this.Name = StringTable.Get(66438);
		base.Size = new System.Drawing.Size(994, 540);
		base.ResumeLayout(false);
	}
}
