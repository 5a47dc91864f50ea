namespace DataManager
{
    partial class SelectTxt
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btn_apt = new System.Windows.Forms.Button();
            this.btn_dis = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(308, 76);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            // 
            // btn_apt
            // 
            this.btn_apt.Location = new System.Drawing.Point(14, 101);
            this.btn_apt.Name = "btn_apt";
            this.btn_apt.Size = new System.Drawing.Size(140, 26);
            this.btn_apt.TabIndex = 1;
            this.btn_apt.Text = "";
            this.btn_apt.UseVisualStyleBackColor = true;
            this.btn_apt.Click += new System.EventHandler(this.btn_apt_Click);
            // 
            // btn_dis
            // 
            this.btn_dis.Location = new System.Drawing.Point(180, 101);
            this.btn_dis.Name = "btn_dis";
            this.btn_dis.Size = new System.Drawing.Size(140, 26);
            this.btn_dis.TabIndex = 2;
            this.btn_dis.Text = "";
            this.btn_dis.UseVisualStyleBackColor = true;
            this.btn_dis.Click += new System.EventHandler(this.btn_dis_Click);
            // 
            // SelectTxt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 139);
            this.Controls.Add(this.btn_dis);
            this.Controls.Add(this.btn_apt);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectTxt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save as Text File";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_apt;
        private System.Windows.Forms.Button btn_dis;
    }
}
