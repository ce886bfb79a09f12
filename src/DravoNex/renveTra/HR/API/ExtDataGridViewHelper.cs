/*
 * Extension methods that add behaviour to grid controls. AddDataGridViewExtend passes a grid to a
 * new DataGridViewExtend. AddDataGridViewTypeEvents turns two picture boxes into a pair of buttons
 * that switch an ExtDataGridView between the Normal and ExtraordinaryMulit display types. Each
 * button shows its not-available image while its own mode is current, and handles hover, press,
 * release and click only while the grid is in the other of those two modes. The grid's
 * type-changed event keeps both images in step, whatever caused the change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.Expansion;
using DravoNex.renveTra.Resources;

namespace DravoNex.renveTra.HR.API
{
public static class ExtDataGridViewHelper
{
    /// <summary>
    /// 添加扩展的表格控件
    /// </summary>
    /// <param name="dataGridView"></param>
    public static void AddDataGridViewExtend(this System.Windows.Forms.DataGridView dataGridView, DataGridViewCheckBoxColumn check = null, bool isSpaceChose = true)
    {
        // check and isSpaceChose are passed on unchanged, with null and true as defaults. No
        // reference to the new instance is kept here.
        new DataGridViewExtend(dataGridView, check, isSpaceChose);
    }

        private static void SetToolTip(Control control, ExtToolTip toolTip, string msg)
        {
            toolTip.SetToolTip(control, msg);
        }

        /// <summary>
        /// Called when the pointer leaves a live button. It deactivates the tip and restores full
        /// opacity, a 16 by 16 image size, no image and an empty title, so every hover starts from
        /// the same state. MouseEnter only sets Active back to true.
        /// </summary>
        private static void ResetToolTip(ExtToolTip toolTip)
        {
            toolTip.Active = false;
            toolTip.Opacity = 1;
            toolTip.ImageSize = new System.Drawing.Size(16, 16);
            toolTip.Image = null;
            toolTip.ToolTipTitle = "";
        }

        /// <summary>
        /// 添加表格展示方式的切换控件
        /// </summary>
        /// <param name="dataGridView"></param>
        public static void AddDataGridViewTypeEvents(this ExtDataGridView dataGridView, PictureBox pcSimpleView,
                                            PictureBox pcMulitView)
        {
            // Each picture box gets its own tooltip, so activating one never shows the other's
            // text. Both tooltips share the same pale yellow background and brown border.
            ExtToolTip simpleToolTip = new ExtToolTip();
            ExtToolTip mulitToolTip = new ExtToolTip();
            simpleToolTip.ColorTable.BackNormal = System.Drawing.Color.FromArgb(255, 255, 235);
            simpleToolTip.ColorTable.Base = System.Drawing.Color.FromArgb(255, 255, 235);
            mulitToolTip.ColorTable.BackNormal = System.Drawing.Color.FromArgb(255, 255, 235);
            mulitToolTip.ColorTable.Base = System.Drawing.Color.FromArgb(255, 255, 235);
            simpleToolTip.ColorTable.Border = System.Drawing.Color.FromArgb(174, 132, 67);
            mulitToolTip.ColorTable.Border = System.Drawing.Color.FromArgb(174, 132, 67);
            SetToolTip(pcSimpleView, simpleToolTip, "单行模式");
            SetToolTip(pcMulitView, mulitToolTip, "多行模式");
            // Each set supplies the NotAvailable, Normal, Hover and Pressed images that the
            // initial setup and every handler below reuse.
            StateImages mulitImages = ExtControlExpansion.GetStateImages(ResV2.按钮2视图显示中间, 28, 28, 0, 0, 0);
            StateImages simpleImages = ExtControlExpansion.GetStateImages(ResV2.按钮2列表显示中间, 28, 28, 0, 0, 0);
            // Initial images: in Normal mode the single-row button shows as unavailable and the
            // multi-row button as normal. Any other type is shown as multi-row mode.
            if (dataGridView.DataGridViewType == ExtDataGridViewType.Normal)
            {
                pcSimpleView.Image = simpleImages.NotAvailableImage;
                pcMulitView.Image = mulitImages.NormalImage;
            }
            else
            {
                pcMulitView.Image = mulitImages.NotAvailableImage;
                pcSimpleView.Image = simpleImages.NormalImage;
            }
            // oldtype is ignored. Only ExtraordinaryMulit shows the multi-row button as
            // unavailable, and every other new type gets the Normal-mode images, so only an
            // ExtraordinaryMulit type is shown differently from Normal here.
            dataGridView.ExtDataGridViewTypeChanged += (oldtype, newtype) =>
                                                       {
                                                           if (newtype == ExtDataGridViewType.ExtraordinaryMulit)
                                                           {
                                                               pcMulitView.Image = mulitImages.NotAvailableImage;
                                                               pcSimpleView.Image = simpleImages.NormalImage;
                                                           }
                                                           else
                                                           {
                                                               pcSimpleView.Image = simpleImages.NotAvailableImage;
                                                               pcMulitView.Image = mulitImages.NormalImage;
                                                           }
                                                       };
            #region 多行模式
            // The multi-row button's handlers act only in Normal mode. In multi-row mode it keeps
            // its unavailable image and its tooltip is not activated.
            pcMulitView.MouseEnter += (sender, e) =>
                                      {
                                          if (dataGridView.DataGridViewType == ExtDataGridViewType.Normal)
                                          {
                                              mulitToolTip.Active = true;
                                              pcMulitView.Image = mulitImages.HoverImage;
                                          }
                                      };

            pcMulitView.MouseLeave += (sender, e) =>
                                      {
                                          if (dataGridView.DataGridViewType == ExtDataGridViewType.Normal)
                                          {
                                              ResetToolTip(mulitToolTip);
                                              pcMulitView.Image = mulitImages.NormalImage;
                                          }
                                      };

            pcMulitView.MouseDown += (sender, e) =>
                                     {
                                         if (dataGridView.DataGridViewType == ExtDataGridViewType.Normal)
                                         {
                                             pcMulitView.Image = mulitImages.PressedImage;
                                         }
                                     };

            // On release the image depends on where the pointer is: inside the box it goes back to
            // hover, outside it goes back to normal, as after dragging off a pressed button.
            pcMulitView.MouseUp += (sender, e) =>
                                   {
                                       if (dataGridView.DataGridViewType == ExtDataGridViewType.Normal)
                                       {
                                           if (pcMulitView.ClientRectangle.Contains(e.Location))
                                           {
                                               pcMulitView.Image = mulitImages.HoverImage;
                                           }
                                           else
                                           {
                                               pcMulitView.Image = mulitImages.NormalImage;
                                           }
                                       }
                                   };

            // Only the type is changed here, and the type-changed handler then swaps both images.
            // WinForms raises Click before MouseUp, so when MouseUp runs the type has already
            // changed and its check keeps it from covering the unavailable image.
            pcMulitView.Click += (sender, e) =>
                                 {
                                     if (dataGridView.DataGridViewType == ExtDataGridViewType.Normal)
                                     {
                                         dataGridView.DataGridViewType = ExtDataGridViewType.ExtraordinaryMulit;
                                     }
                                 };
            #endregion
            #region 单行模式
            // Mirror of the multi-row handlers: the single-row button reacts only while the grid
            // is in ExtraordinaryMulit mode, and shows hover, pressed and released images the same
            // way.
            pcSimpleView.MouseEnter += (sender, e) =>
                                       {
                                           if (dataGridView.DataGridViewType == ExtDataGridViewType.ExtraordinaryMulit)
                                           {
                                               simpleToolTip.Active = true;
                                               pcSimpleView.Image = simpleImages.HoverImage;
                                           }
                                       };

            pcSimpleView.MouseLeave += (sender, e) =>
                                       {
                                           if (dataGridView.DataGridViewType == ExtDataGridViewType.ExtraordinaryMulit)
                                           {
                                               ResetToolTip(simpleToolTip);
                                               pcSimpleView.Image = simpleImages.NormalImage;
                                           }
                                       };

            pcSimpleView.MouseDown += (sender, e) =>
                                      {
                                          if (dataGridView.DataGridViewType == ExtDataGridViewType.ExtraordinaryMulit)
                                          {
                                              pcSimpleView.Image = simpleImages.PressedImage;
                                          }
                                      };

            pcSimpleView.MouseUp += (sender, e) =>
                                    {
                                        if (dataGridView.DataGridViewType == ExtDataGridViewType.ExtraordinaryMulit)
                                        {
                                            if (pcSimpleView.ClientRectangle.Contains(e.Location))
                                            {
                                                pcSimpleView.Image = simpleImages.HoverImage;
                                            }
                                            else
                                            {
                                                pcSimpleView.Image = simpleImages.NormalImage;
                                            }
                                        }
                                    };

            // Switches back to Normal; the images are then updated by the type-changed handler.
            pcSimpleView.Click += (sender, e) =>
                                  {
                                      if (dataGridView.DataGridViewType == ExtDataGridViewType.ExtraordinaryMulit)
                                      {
                                          dataGridView.DataGridViewType = ExtDataGridViewType.Normal;
                                      }
                                  };
            #endregion
        }
    }
}
