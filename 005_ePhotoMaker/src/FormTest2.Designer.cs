using System;
using System.Windows.Forms;


namespace ePhotoMaker {
    public partial class FormTest2 {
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
            this.myPhotoCtrl = new ePhotoMaker.PhotoEditorCtrl();
            this.btnOpen = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // myPhotoCtrl
            // 
            this.myPhotoCtrl.Location = new System.Drawing.Point(28, 21);
            this.myPhotoCtrl.Name = "myPhotoCtrl";
            this.myPhotoCtrl.Size = new System.Drawing.Size(363, 209);
            this.myPhotoCtrl.TabIndex = 0;
            this.myPhotoCtrl.Text = "OriForm";
            this.myPhotoCtrl.PhotoChanged += new PhotoChangedEventHandler(this.myPhotoCtrl_PhotoChanged);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(28, 257);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(148, 36);
            this.btnOpen.TabIndex = 8;
            this.btnOpen.Text = "button1";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(224, 258);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(142, 30);
            this.button1.TabIndex = 9;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // FormTest2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(428, 341);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.myPhotoCtrl);
            this.Font = new System.Drawing.Font("黑体", 10F);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "FormTest2";
            this.Text = "FormTest2";
            this.ResumeLayout(false);
        }
        private Button btnOpen;
        private Button button1;
        #endregion
        
    }
}
