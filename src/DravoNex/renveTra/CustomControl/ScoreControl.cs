/*
 * Draws a user's level as a row of 16-pixel icons, showing a loading image until the level
 * arrives. LoadScore fetches the remote level on a background thread and keeps the higher of the
 * remote and local levels. It then uses Invoke to move to the UI thread, where it replaces the
 * child controls with sun, moon and star icons laid out by AddImages. Last, it passes the result's
 * group to the caller's callback. Every icon gets the same tooltip from the shared tip component.
 */
using Newtonsoft.Json.Linq;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.WebService;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DravoNex.renveTra.Resources;
namespace DravoNex.renveTra.CustomControl
{
    public class ScoreControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public ScoreControl()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            DoubleBuffered = true;
            this.BackColor = Color.Transparent;
            PictureBox loading = new PictureBox();
            loading.Width = 18;
            loading.Height = 18;
            loading.Image = ResV2.loading_gif;
            // No child controls exist yet, so this is 0 and the loading image sits at the left
            // edge.
            loading.Left = this.Controls.Count * 18;
            Controls.Add(loading);
        }

        public void LoadScore(Action<string> action)
        {
            Thread t = new Thread(() =>
            {
                // A null remote result counts as level 1. With a local level of 0 and no remote
                // result, grank becomes 1 and the icon branch runs.
                int grank = UserManager.CurrentUser.Level;
                LevelResult remoteLvl = UserOnLine.GetUserLevel();
                int lvl = remoteLvl == null ? 1 : remoteLvl.level;

                if (lvl > grank)
                {
                    grank = lvl;
                }

                // Invoke needs a live window handle, and the form may have closed during the
                // network call. The catches below cover a close that happens between this check
                // and Invoke.
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }
                try
                {
                this.Invoke(new Action(()=> {
                    // Removes the loading image and any icons from an earlier call, so repeated
                    // calls don't stack.
                    this.Controls.Clear();
                    if (remoteLvl == null)
                    {
                        remoteLvl = new LevelResult();
                    }

                    string tt =string.Format("系统等级提升为{0}级",grank); 
                    // grank only chooses between the icon set and the single level-0 icon; the
                    // icon counts come from remoteLvl.
                    if (grank > 0)
                    {
                        // With sun 1, moon 2 and star 3, icons sit at 0, then 18 and 36, then 54,
                        // 72 and 90.
                        int offset = AddImages(ResV2.太阳, remoteLvl.sun, 0, tt);
                        offset = AddImages(ResV2.月亮, remoteLvl.moon, offset, tt);
                        AddImages(ResV2.星级16x16, remoteLvl.star, offset, tt);
                    }
                    else
                    {
                        AddImages(ResV2.star_level0, 1, 0, tt);
                    }

                    if (action != null)
                        action(remoteLvl.group);
                }));
                }
                catch (ObjectDisposedException)
                {
                }
                catch (InvalidOperationException)
                {
                    // The exception is rethrown only while the control is alive, so one caused by
                    // handle teardown is ignored.
                    if (!this.IsDisposed && this.IsHandleCreated)
                        throw;
                }
            });
            // As a background thread, it doesn't keep the process running at exit.
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// Adds value icons starting at left, stepping 18 pixels each (16-pixel icon plus a 2-pixel
        /// gap). It returns the next free x position, so calls can chain. A zero or negative value
        /// adds nothing and returns left unchanged.
        /// </summary>
        private int AddImages(Image key, int value, int left, string tip)
        {
            for (int j = 0; j < value; j++)
            {
                PictureBox pictureBox = new PictureBox();
                pictureBox.Width = 16;
                pictureBox.Height = 16;
                pictureBox.Image = key;
                pictureBox.Left = left;
                left += 18;
                Controls.Add(pictureBox);
                this.tip.SetToolTip(pictureBox, tip);
            }

            return left;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DravoNex.renveTra.Controls.ExtTooTip.ToolTipColorTable toolTipColorTable1 = new DravoNex.renveTra.Controls.ExtTooTip.ToolTipColorTable();
            this.tip = new DravoNex.renveTra.Controls.ExtToolTip(this.components);
            this.SuspendLayout();
            // 
            // tip
            // 
            this.tip.AutoPopDelay = 5000;
            this.tip.CapTion = null;
            this.tip.ColorTable = toolTipColorTable1;
            this.tip.InitialDelay = 500;
            this.tip.OwnerDraw = true;
            this.tip.ReshowDelay = 800;
            // 
            // ScoreControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ScoreControl";
            this.Size = new System.Drawing.Size(150, 16);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Created on the components container, so Dispose releases it.
        /// </summary>
        private ExtToolTip tip;

       
    }
}
