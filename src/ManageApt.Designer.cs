namespace DataManager
{
    partial class ManageApt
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
            this.list_Apt = new System.Windows.Forms.ListBox();
            this.lbl_name = new System.Windows.Forms.Label();
            this.text_name = new System.Windows.Forms.TextBox();
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_rename = new System.Windows.Forms.Button();
            this.btn_del = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // list_Apt
            // 
            this.list_Apt.IntegralHeight = false;
            this.list_Apt.ItemHeight = 12;
            this.list_Apt.Location = new System.Drawing.Point(12, 12);
            this.list_Apt.Name = "list_Apt";
            this.list_Apt.Size = new System.Drawing.Size(250, 276);
            this.list_Apt.TabIndex = 0;
            this.list_Apt.SelectedIndexChanged += new System.EventHandler(this.list_Apt_SelectedIndexChanged);
            // 
            // lbl_name
            // 
            this.lbl_name.Location = new System.Drawing.Point(272, 12);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(136, 18);
            this.lbl_name.TabIndex = 1;
            this.lbl_name.Text = "Name";
            // 
            // text_name
            // 
            this.text_name.Location = new System.Drawing.Point(272, 32);
            this.text_name.Name = "text_name";
            this.text_name.Size = new System.Drawing.Size(136, 21);
            this.text_name.TabIndex = 2;
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(272, 65);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(136, 26);
            this.btn_add.TabIndex = 3;
            this.btn_add.Text = "Add";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_rename
            // 
            this.btn_rename.Location = new System.Drawing.Point(272, 97);
            this.btn_rename.Name = "btn_rename";
            this.btn_rename.Size = new System.Drawing.Size(136, 26);
            this.btn_rename.TabIndex = 4;
            this.btn_rename.Text = "Rename";
            this.btn_rename.UseVisualStyleBackColor = true;
            this.btn_rename.Click += new System.EventHandler(this.btn_rename_Click);
            // 
            // btn_del
            // 
            this.btn_del.Location = new System.Drawing.Point(272, 129);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(136, 26);
            this.btn_del.TabIndex = 5;
            this.btn_del.Text = "Delete";
            this.btn_del.UseVisualStyleBackColor = true;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(272, 262);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(136, 26);
            this.btn_close.TabIndex = 6;
            this.btn_close.Text = "Close";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // ManageApt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.btn_rename);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.text_name);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.list_Apt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManageApt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Complexes";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox list_Apt;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.TextBox text_name;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_rename;
        private System.Windows.Forms.Button btn_del;
        private System.Windows.Forms.Button btn_close;
    }
}
