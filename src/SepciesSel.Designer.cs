namespace DataManager
{
    partial class SepciesSel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SepciesSel));
            this.btn_TB = new System.Windows.Forms.Button();
            this.btn_exe5 = new System.Windows.Forms.Button();
            this.btn_exe8 = new System.Windows.Forms.Button();
            this.btn_IT = new System.Windows.Forms.Button();
            this.btn_IM = new System.Windows.Forms.Button();
            this.btn_LOCK = new System.Windows.Forms.Button();
            this.btn_TR = new System.Windows.Forms.Button();
            this.btn_Ele = new System.Windows.Forms.Button();
            this.folderDlg = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // btn_TB
            // 
            this.btn_TB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_TB.Location = new System.Drawing.Point(12, 36);
            this.btn_TB.Name = "btn_TB";
            this.btn_TB.Size = new System.Drawing.Size(259, 23);
            this.btn_TB.TabIndex = 0;
            this.btn_TB.Text = "i-Touch Slim TB";
            this.btn_TB.UseVisualStyleBackColor = true;
            this.btn_TB.Click += new System.EventHandler(this.btn_TB_Click);
            // 
            // btn_exe5
            // 
            this.btn_exe5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exe5.Location = new System.Drawing.Point(12, 65);
            this.btn_exe5.Name = "btn_exe5";
            this.btn_exe5.Size = new System.Drawing.Size(259, 23);
            this.btn_exe5.TabIndex = 1;
            this.btn_exe5.Text = "i-Touch Slim MADOKA (Old)";
            this.btn_exe5.UseVisualStyleBackColor = true;
            this.btn_exe5.Click += new System.EventHandler(this.btn_exe5_Click);
            // 
            // btn_exe8
            // 
            this.btn_exe8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exe8.Location = new System.Drawing.Point(12, 94);
            this.btn_exe8.Name = "btn_exe8";
            this.btn_exe8.Size = new System.Drawing.Size(259, 23);
            this.btn_exe8.TabIndex = 2;
            this.btn_exe8.Text = "i-Touch Slim MADOKA (New)";
            this.btn_exe8.UseVisualStyleBackColor = true;
            this.btn_exe8.Click += new System.EventHandler(this.btn_exe8_Click);
            // 
            // btn_IT
            // 
            this.btn_IT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_IT.Location = new System.Drawing.Point(12, 237);
            this.btn_IT.Name = "btn_IT";
            this.btn_IT.Size = new System.Drawing.Size(259, 23);
            this.btn_IT.TabIndex = 3;
            this.btn_IT.Text = "IT LOCK PASSCA";
            this.btn_IT.UseVisualStyleBackColor = true;
            this.btn_IT.Click += new System.EventHandler(this.btn_IT_Click);
            // 
            // btn_IM
            // 
            this.btn_IM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_IM.Location = new System.Drawing.Point(12, 208);
            this.btn_IM.Name = "btn_IM";
            this.btn_IM.Size = new System.Drawing.Size(259, 23);
            this.btn_IM.TabIndex = 4;
            this.btn_IM.Text = "IT LOCK MADOCA";
            this.btn_IM.UseVisualStyleBackColor = true;
            this.btn_IM.Click += new System.EventHandler(this.btn_IM_Click);
            // 
            // btn_LOCK
            // 
            this.btn_LOCK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_LOCK.Location = new System.Drawing.Point(12, 123);
            this.btn_LOCK.Name = "btn_LOCK";
            this.btn_LOCK.Size = new System.Drawing.Size(259, 23);
            this.btn_LOCK.TabIndex = 5;
            this.btn_LOCK.Text = "LOCK IT";
            this.btn_LOCK.UseVisualStyleBackColor = true;
            this.btn_LOCK.Click += new System.EventHandler(this.btn_LOCK_Click);
            // 
            // btn_TR
            // 
            this.btn_TR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_TR.Location = new System.Drawing.Point(12, 152);
            this.btn_TR.Name = "btn_TR";
            this.btn_TR.Size = new System.Drawing.Size(259, 23);
            this.btn_TR.TabIndex = 6;
            this.btn_TR.Text = "Touch Reader 1";
            this.btn_TR.UseVisualStyleBackColor = true;
            this.btn_TR.Click += new System.EventHandler(this.btn_TR_Click);
            // 
            // btn_Ele
            // 
            this.btn_Ele.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Ele.Location = new System.Drawing.Point(12, 181);
            this.btn_Ele.Name = "btn_Ele";
            this.btn_Ele.Size = new System.Drawing.Size(259, 23);
            this.btn_Ele.TabIndex = 7;
            this.btn_Ele.Text = "ELEVATOR";
            this.btn_Ele.UseVisualStyleBackColor = true;
            this.btn_Ele.Click += new System.EventHandler(this.btn_Ele_Click);
            // 
            // SepciesSel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(283, 283);
            this.Controls.Add(this.btn_Ele);
            this.Controls.Add(this.btn_TR);
            this.Controls.Add(this.btn_LOCK);
            this.Controls.Add(this.btn_IM);
            this.Controls.Add(this.btn_IT);
            this.Controls.Add(this.btn_exe8);
            this.Controls.Add(this.btn_exe5);
            this.Controls.Add(this.btn_TB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SepciesSel";
            this.Text = "DataManager";
            this.Load += new System.EventHandler(this.SepciesSel_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btn_TB;
        private System.Windows.Forms.Button btn_exe5;
        private System.Windows.Forms.Button btn_exe8;
        private System.Windows.Forms.Button btn_IT;
        private System.Windows.Forms.Button btn_IM;
        private System.Windows.Forms.Button btn_LOCK;
        private System.Windows.Forms.Button btn_TR;
        private System.Windows.Forms.Button btn_Ele;
        private System.Windows.Forms.FolderBrowserDialog folderDlg;
    }
}
