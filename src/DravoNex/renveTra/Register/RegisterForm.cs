/*
 * Runs a three-step registration wizard inside one form, swapping a user-info step, an activation
 * step and a result step into ContentPanel as each step raises NextChanged. Each handler resizes
 * the form for the incoming step, copies the user name and email forward, and re-centres the form
 * vertically if its bottom would pass the working-area height. The result step's event sets
 * DialogResult, which closes a modally shown form. UserName and Password read straight from the
 * info step.
 */
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Common;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.Register
{
  public class RegisterForm : BaseForm
  {
    private UserInfoControl m_userInfoControl;
    private UserActivaControl m_userActivaControl;
    private UserResultControl m_UserResultControl;
    private System.ComponentModel.IContainer components;

    public RegisterForm()
    {
      this.m_userInfoControl = new UserInfoControl();
      m_userActivaControl = new UserActivaControl();
      m_UserResultControl = new UserResultControl();
      this.InitializeComponent();
      
      this.m_userInfoControl.Dock = DockStyle.Fill;
      // The sender is cast to ExtCheckBox; only a checked box grows the form to 680 high, while
      // any other sender or an unchecked box sets 460.
      this.m_userInfoControl.CheckedChanged += (a, e) =>
      {
        DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox checkBox = a as DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox;
        if(checkBox != null && checkBox.Checked)
          this.Size = new Size(540, 680);
        else
          this.Size = new Size(540, 460);
        Rectangle screenRect = Screen.GetWorkingArea(this);
        Point location = this.Location;
        // This compares against the working area's height, not its bottom edge. For example, with
        // Y=500, Height=680 and an area 1040 high, 1180 > 1040, so Y becomes (1040-680)/2 = 180.
        if(location.Y + this.Height <= screenRect.Height)
          return;
        this.Location = new Point(this.Location.X, (screenRect.Height - this.Height) / 2);
      };
      // The starting width is 548, while every handler uses 540.
      this.Size = new Size(548, 460);

      this.m_userInfoControl.NextChanged += (a, e) =>
      {
        this.Size = e ? new Size(540, 427) : new Size(540, 325);
        this.m_userActivaControl.Dock = DockStyle.Fill;
        // The info control is removed from the panel but kept as a field, so its UserName and
        // Email stay readable in later steps.
        this.m_userActivaControl.UserName = this.UserName;
        this.m_userActivaControl.Email = this.m_userInfoControl.Email;
        this.m_userActivaControl.IsFastActiva = e;
        this.ContentPanel.Controls.Remove(this.m_userInfoControl);
        this.ContentPanel.Controls.Add(this.m_userActivaControl);
        Rectangle screenRect = Screen.GetWorkingArea(this);
        Point location = this.Location;
        if(location.Y + this.Height <= screenRect.Height)
          return;
        this.Location = new Point(this.Location.X, (screenRect.Height - this.Height) / 2);
      };
      m_userActivaControl.NextChanged += (a, e) =>
      {
        // The height is derived from the result control's own height plus the title and border,
        // not a fixed number.
        this.Size = new Size(540, this.TitleHeight + this.m_UserResultControl.Height + this.BorderWidth);
        this.m_UserResultControl.Dock = DockStyle.Fill;
        this.m_UserResultControl.UserName = this.UserName;
        this.m_UserResultControl.Email = this.m_userInfoControl.Email;
        this.m_UserResultControl.IsFastActiva = e;
        this.ContentPanel.Controls.Remove(this.m_userActivaControl);
        this.ContentPanel.Controls.Add(this.m_UserResultControl);
        Rectangle screenRect = Screen.GetWorkingArea(this);
        Point location = this.Location;
        if (location.Y + this.Height <= screenRect.Height)
          return;
        this.Location = new Point(this.Location.X, (screenRect.Height - this.Height) / 2);
      };
      this.m_userActivaControl.EmailChanged += a =>
      {
        // Writing the email back keeps the info control current, because the result step reads
        // Email from it.
        this.m_userInfoControl.Email = this.m_userActivaControl.Email;
        this.Size = a ? new Size(540, 425) : new Size(540, 310);
      };
      m_UserResultControl.NextChanged += a =>
      {
        this.DialogResult = a;
      };

      // Only the first step is added here; the other steps enter the panel through the NextChanged
      // handlers.
      this.ContentPanel.Controls.Add(this.m_userInfoControl);
    }

    public string UserName
    {
      get
      {
        return this.m_userInfoControl.UserName;
      }
    }

    public string Password
    {
      get
      {
        return this.m_userInfoControl.Password;
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.ContentPanel.Location = new Point(2, 100);
      this.ContentPanel.RoundStyle = ControlRoundStyle.None;
      this.ContentPanel.Size = new Size(536, 578);
      this.AutoScaleDimensions = new SizeF(6f, 12f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(540, 680);
      this.ColorTable.Back = Color.FromArgb(128, 208, 255);
      this.ColorTable.BorderColor = Color.FromArgb(55, 126, 168);
      this.ColorTable.CaptionActive = Color.FromArgb(51, 153, 204);
      this.ColorTable.CaptionDeactive = Color.FromArgb(131, 209, 255);
      this.ColorTable.CaptionTextColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue);
      this.ColorTable.ControlActive = Color.FromArgb(51, 153, 204);
      this.ColorTable.ControlCloseHover = Color.FromArgb(213, 66, 22);
      this.ColorTable.ControlClosePressed = Color.FromArgb(171, 53, 17);
      this.ColorTable.ControlDeactive = Color.FromArgb(88, 172, 218);
      this.ColorTable.ControlHover = Color.FromArgb(37, 114, 151);
      this.ColorTable.ControlInnerBorder = Color.FromArgb(128, 250, 250, 250);
      this.ColorTable.ControlPressed = Color.FromArgb(27, 84, 111);
      this.ColorTable.InnerBorder = Color.FromArgb(200, 250, 250, 250);
      this.ForeColor = SystemColors.ActiveCaptionText;
      this.IsStateBarVisible = false;
      this.IsToolBarVisible = true;
      this.MaximizeBox = false;
      this.Name = "ActivaForm";
      this.RenderEnum = RenderEnum.Professional;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "快速激活";
      this.TitleHeight = 100;
      this.ResumeLayout(false);
    }
  }
}
