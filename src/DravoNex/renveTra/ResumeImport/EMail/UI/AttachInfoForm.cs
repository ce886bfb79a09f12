/*
 * Shows a fixed-size dialog with one mail attachment's name, icon and size, and lets the user open
 * or save the copy of it kept in the temp folder. The constructor fixes that temp path from the
 * attachment name. On Load, LoadAttachInfo asks ReceiveMailHandle.ReadAttachmentText for the file
 * information and fills the size label, or warns, logs and closes if reading throws. Open and Save
 * each check that the temp file exists and show a notice when it does not.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.ResumeImport.EMail;
using DravoNex.renveTra.Utilities;

#nullable disable
namespace DravoNex.renveTra.ResumeImport.EMail.UI;

public class AttachInfoForm : ExtForm
{
	/// <summary>
	/// Full path of the temp copy, assigned in the constructor and read by both button handlers.
	/// </summary>
	private string tempFilePath;

	/// <summary>
	/// Gives the temp file name and the save dialog's default name, and is passed to
	/// ReadAttachmentText on load.
	/// </summary>
	private ResumeMailAttach attach;

	private IContainer components;

	private ExtPictureBox iconPictureBox;

	private ExtLabel nameLabel;

	private ExtLabel sizeLabel;

	private ExtButtonEx saveButton;

	private ExtButtonEx openButton;

	/// <summary>
	/// attachName is only the text shown in the label; the temp path comes from _attach.AttachName,
	/// so the two can differ.
	/// </summary>
	public AttachInfoForm(string attachName, ResumeMailAttach _attach, Image image)
	{
		tempFilePath = string.Empty;
		InitializeComponent();
		// Set after InitializeComponent, which sets this flag to true, so this dialog always hides
		// the tool bar type box.
		base.IsChangeToolBarTypeBoxVisible = false;
		base.Load += AttachInfoForm_Load;
		nameLabel.Text = attachName;
		iconPictureBox.Image = image;
		attach = _attach;
		// The copy lives in the system temp folder under the attachment name, with characters
		// invalid in file names replaced by '.'; open and save both act only on this path and do
		// nothing useful until the file exists there.
		tempFilePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), StaticUtility.ReplaceInvalidCharInFileName(attach.AttachName, '.'));
	}

	private void OpenButton_Click(object sender, EventArgs e)
	{
		try
		{
			if (System.IO.File.Exists(tempFilePath))
			{
				// Any failure to start the file falls into the catch, which shows the exception
				// message and logs it as serious.
				Process.Start(tempFilePath);
			}
			else
			{
				MessBoxHelper.MessBoxInfo(StringTable.Get(66478), StringTable.Get(66492), MessageBoxButtons.OK, MessBoxIcons.Info);
			}
		}
		catch (Exception ex)
		{
			MessBoxHelper.MessBoxWarning(StringTable.Get(66504) + ex.Message, StringTable.Get(66526), MessageBoxButtons.OK, MessBoxIcons.Warning);
			LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.EMail, StringTable.Get(66538), ExceptionLevelEnum.Serious);
		}
	}

	private void SaveButton_Click(object sender, EventArgs e)
	{
		SaveFileDialog saveFileDialog = new SaveFileDialog();
		saveFileDialog.Filter = StringTable.Get(66668);
		saveFileDialog.RestoreDirectory = true;
		// The suggested name is the raw attachment name, not the sanitised name used for the temp
		// copy.
		saveFileDialog.FileName = attach.AttachName;
		if (System.IO.File.Exists(tempFilePath))
		{
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				string destFileName = saveFileDialog.FileName;
				try
				{
					// Overwrites an existing file of the same name without asking again.
					System.IO.File.Copy(tempFilePath, destFileName, overwrite: true);
				}
				catch (Exception ex)
				{
					MessBoxHelper.MessBoxWarning(ex.Message, Text, MessageBoxButtons.OK, MessBoxIcons.Warning);
					// A failed copy returns here, so the dialog stays open for another try.
					return;
				}
			}
			else
			{
				return;
			}
		}
		else
		{
			MessBoxHelper.MessBoxInfo(StringTable.Get(66708), StringTable.Get(66722), MessageBoxButtons.OK, MessBoxIcons.Info);
		}
		// Reached after a completed copy or after the missing-file notice, so the dialog closes in
		// both cases; cancelling the save dialog returns early and keeps it open.
		Close();
	}

	private void AttachInfoForm_Load(object sender, EventArgs e)
	{
		// Reading is deferred to Load, so a failure can warn and close the dialog as it opens
		// rather than inside the constructor.
		LoadAttachInfo();
	}

	private void LoadAttachInfo()
	{
		FileInformation fileInformation = null;
		try
		{
			fileInformation = ReceiveMailHandle.ReadAttachmentText(attach);
		}
		catch (Exception ex)
		{
			// Errors whose message contains this text get a common-level log; any other error is
			// shown raw and logged as serious.
			if (ex.Message.Contains(StringTable.Get(66734)))
			{
				MessBoxHelper.MessBoxWarning(StringTable.Get(66766), StringTable.Get(66798), MessageBoxButtons.OK, MessBoxIcons.Warning);
				LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.EMail, StringTable.Get(66810), ExceptionLevelEnum.Common);
			}
			else
			{
				MessBoxHelper.MessBoxWarning(ex.Message, StringTable.Get(66928), MessageBoxButtons.OK, MessBoxIcons.Warning);
				LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.EMail, StringTable.Get(66940), ExceptionLevelEnum.Serious);
			}
			Close();
		}
		finally
		{
			// Runs even when reading failed and Close was called, so the size label is set only
			// when information was returned.
			if (fileInformation != null)
			{
				EMailImportBll eMailImportBll = new EMailImportBll();
				// The raw FileSize is turned into display text by GetFileSize and inserted into
				// the localized format string.
				sizeLabel.Text = string.Format(StringTable.Get(67058), eMailImportBll.GetFileSize(fileInformation.FileSize));
			}
		}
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
		this.components = new System.ComponentModel.Container();
		this.iconPictureBox = new DravoNex.renveTra.Controls.ExtPictureBox();
		this.nameLabel = new DravoNex.renveTra.Controls.ExtLabel(this.components);
		this.sizeLabel = new DravoNex.renveTra.Controls.ExtLabel(this.components);
		this.openButton = new DravoNex.renveTra.Controls.ExtButtonEx();
		this.saveButton = new DravoNex.renveTra.Controls.ExtButtonEx();
		base.ContentPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.iconPictureBox).BeginInit();
		base.SuspendLayout();
		base.ContentPanel.BackColor = System.Drawing.Color.White;
		base.ContentPanel.Controls.Add(this.saveButton);
		base.ContentPanel.Controls.Add(this.openButton);
		base.ContentPanel.Controls.Add(this.sizeLabel);
		base.ContentPanel.Controls.Add(this.nameLabel);
		base.ContentPanel.Controls.Add(this.iconPictureBox);
		base.ContentPanel.Size = new System.Drawing.Size(386, 144);
		this.iconPictureBox.BackColor = System.Drawing.Color.Transparent;
		this.iconPictureBox.HoveImage = null;
		this.iconPictureBox.Location = new System.Drawing.Point(77, 33);
		this.iconPictureBox.Name = StringTable.Get(67078);
		this.iconPictureBox.NormolImage = null;
		this.iconPictureBox.PressedImage = null;
		this.iconPictureBox.Size = new System.Drawing.Size(48, 48);
		this.iconPictureBox.TabIndex = 0;
		this.iconPictureBox.TabStop = false;
		this.nameLabel.BackColor = System.Drawing.Color.Transparent;
		this.nameLabel.FixedSize = true;
		this.nameLabel.Font = new System.Drawing.Font(StringTable.Get(67102), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
		this.nameLabel.LineDistance = 5;
		this.nameLabel.Location = new System.Drawing.Point(143, 38);
		this.nameLabel.Name = StringTable.Get(67118);
		this.nameLabel.Size = new System.Drawing.Size(197, 15);
		this.nameLabel.TabIndex = 1;
		this.nameLabel.Text = StringTable.Get(67134);
		this.sizeLabel.BackColor = System.Drawing.Color.Transparent;
		this.sizeLabel.FixedSize = true;
		this.sizeLabel.LineDistance = 5;
		this.sizeLabel.Location = new System.Drawing.Point(142, 63);
		this.sizeLabel.Name = StringTable.Get(67148);
		this.sizeLabel.Size = new System.Drawing.Size(198, 18);
		this.sizeLabel.TabIndex = 2;
		this.sizeLabel.Text = StringTable.Get(67164);
		this.openButton.Cursor = System.Windows.Forms.Cursors.Default;
		this.openButton.CustomButtomImageContainer = null;
		this.openButton.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
		this.openButton.HoverBackgroundImage = null;
		this.openButton.ImageHeight = 0;
		this.openButton.ImageOffSet = 10;
		this.openButton.IsListBoxItemAutoSize = true;
		this.openButton.Location = new System.Drawing.Point(97, 100);
		this.openButton.Name = StringTable.Get(67178);
		this.openButton.NormalBackgroundImage = null;
		this.openButton.NotAvailableBackgroundImage = null;
		this.openButton.PressBackgroundImage = null;
		this.openButton.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.ThinText;
		this.openButton.SelectItem = null;
		this.openButton.Size = new System.Drawing.Size(82, 26);
		this.openButton.TabIndex = 282;
		this.openButton.Text = StringTable.Get(67196);
		this.openButton.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
		this.openButton.UseVisualStyleBackColor = true;
		this.openButton.Click += new System.EventHandler(this.OpenButton_Click);
		this.saveButton.Cursor = System.Windows.Forms.Cursors.Default;
		this.saveButton.CustomButtomImageContainer = null;
		this.saveButton.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
		this.saveButton.HoverBackgroundImage = null;
		this.saveButton.ImageHeight = 0;
		this.saveButton.ImageOffSet = 10;
		this.saveButton.IsListBoxItemAutoSize = true;
		this.saveButton.Location = new System.Drawing.Point(206, 100);
		this.saveButton.Name = StringTable.Get(67208);
		this.saveButton.NormalBackgroundImage = null;
		this.saveButton.NotAvailableBackgroundImage = null;
		this.saveButton.PressBackgroundImage = null;
		this.saveButton.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.ThinText;
		this.saveButton.SelectItem = null;
		this.saveButton.Size = new System.Drawing.Size(82, 26);
		this.saveButton.TabIndex = 283;
		this.saveButton.Text = StringTable.Get(67230);
		this.saveButton.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
		this.saveButton.UseVisualStyleBackColor = true;
		this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.FromArgb(239, 243, 254);
		base.CanResize = false;
		base.ClientSize = new System.Drawing.Size(390, 180);
		base.ColorTable.Back = System.Drawing.Color.FromArgb(128, 208, 255);
		base.ColorTable.BorderColor = System.Drawing.Color.FromArgb(55, 126, 168);
		base.ColorTable.CaptionActive = System.Drawing.Color.FromArgb(51, 153, 204);
		base.ColorTable.CaptionDeactive = System.Drawing.Color.FromArgb(131, 209, 255);
		base.ColorTable.CaptionTextColor = System.Drawing.Color.FromArgb(255, 255, 255);
		base.ColorTable.ControlActive = System.Drawing.Color.FromArgb(51, 153, 204);
		base.ColorTable.ControlCloseHover = System.Drawing.Color.FromArgb(213, 66, 22);
		base.ColorTable.ControlClosePressed = System.Drawing.Color.FromArgb(171, 53, 17);
		base.ColorTable.ControlDeactive = System.Drawing.Color.FromArgb(88, 172, 218);
		base.ColorTable.ControlHover = System.Drawing.Color.FromArgb(37, 114, 151);
		base.ColorTable.ControlInnerBorder = System.Drawing.Color.FromArgb(128, 250, 250, 250);
		base.ColorTable.ControlPressed = System.Drawing.Color.FromArgb(27, 84, 111);
		base.ColorTable.InnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
		base.IsChangeToolBarTypeBoxVisible = true;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.Get(67240);
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		base.StateBarHeight = 6;
		base.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Green;
		this.Text = StringTable.Get(67272);
		base.ContentPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.iconPictureBox).EndInit();
		base.ResumeLayout(false);
	}
}
