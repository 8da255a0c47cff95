using System;
using System.Windows.Forms;
using System.Drawing;


namespace ePhotoMaker {
    public partial class FormTest {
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

        #region Windows 窗体设计器生成的代码

        void InitializeComponent()
        {
            this.myPhotoCtrl = new PhotoEditorCtrl();
            this.btnOpen = new System.Windows.Forms.Button();
            this.pictureBox1 = new PictureBox();
            this.SuspendLayout();
            // 
            // myPhotoCtrl
            // 
            this.myPhotoCtrl.Location = new System.Drawing.Point(27, 12);
            this.myPhotoCtrl.Name = "myPhotoCtrl";
            this.myPhotoCtrl.Size = new System.Drawing.Size(363, 209);
            this.myPhotoCtrl.TabIndex = 0;
            this.myPhotoCtrl.Text = "OriForm";

            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(50, 261);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(148, 36);
            this.btnOpen.TabIndex = 8;
            this.btnOpen.Text = "button1";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // FormTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(429, 329);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.myPhotoCtrl);
            this.Font = new System.Drawing.Font("黑体", 10F);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "FormTest";
            
            this.Text = "FormTest";
            
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormTest_MouseMove);
            this.ResumeLayout(false);
            
        }
        #endregion
        
    }
}
