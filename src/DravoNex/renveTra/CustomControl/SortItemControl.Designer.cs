using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.CustomControl
{
    partial class SortItemControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.extPictureBox1 = new ExtPictureBox();
            this.extLabel1 = new ExtLabel( components );
            ( (System.ComponentModel.ISupportInitialize)( this.extPictureBox1 ) ).BeginInit();
            this.SuspendLayout();
            // 
            // extPictureBox1
            // 
            this.extPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.extPictureBox1.HoveImage = null;
            this.extPictureBox1.Location = new System.Drawing.Point( 28, 3 );
            this.extPictureBox1.Name = "extPictureBox1";
            this.extPictureBox1.NormolImage = null;
            this.extPictureBox1.PressedImage = null;
            this.extPictureBox1.Size = new System.Drawing.Size( 48, 48 );
            this.extPictureBox1.TabIndex = 0;
            this.extPictureBox1.TabStop = false;
            // 
            // extLabel1
            // 
            this.extLabel1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.extLabel1.FixedSize = false;
            this.extLabel1.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 102 ) ) ) ), ( (int)( ( (byte)( 102 ) ) ) ), ( (int)( ( (byte)( 102 ) ) ) ) );
            this.extLabel1.IsPaintingByControl = false;
            this.extLabel1.LineDistance = 5;
            this.extLabel1.Location = new System.Drawing.Point( 3, 58 );
            this.extLabel1.Name = "extLabel1";
            this.extLabel1.Size = new System.Drawing.Size( 98, 34 );
            this.extLabel1.TabIndex = 1;
            this.extLabel1.Text = "extLabel1";
            this.extLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // SortItemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.extLabel1 );
            this.Controls.Add( this.extPictureBox1 );
            this.Name = "SortItemControl";
            this.Size = new System.Drawing.Size( 106, 98 );
            ( (System.ComponentModel.ISupportInitialize)( this.extPictureBox1 ) ).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        private ExtPictureBox extPictureBox1;
        private ExtLabel extLabel1;

    }
}
