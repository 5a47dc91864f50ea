namespace DataManager
{
    partial class ManageUser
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageUser));
            this.text_picPath = new System.Windows.Forms.TextBox();
            this.btn_New = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.grid_User = new System.Windows.Forms.DataGridView();
            this.text_Tel = new System.Windows.Forms.TextBox();
            this.text_nameChn = new System.Windows.Forms.TextBox();
            this.text_eMail = new System.Windows.Forms.TextBox();
            this.label_Tel = new System.Windows.Forms.Label();
            this.text_IDM = new System.Windows.Forms.TextBox();
            this.label_eMail = new System.Windows.Forms.Label();
            this.text_name = new System.Windows.Forms.TextBox();
            this.label_IDM = new System.Windows.Forms.Label();
            this.label_nameChn = new System.Windows.Forms.Label();
            this.label_name = new System.Windows.Forms.Label();
            this.openPictureDlg = new System.Windows.Forms.OpenFileDialog();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.uIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_nameChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_IDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uBirthDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uTelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uMailDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uTemp1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uTemp2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sBDataDataSet = new DataManager.SBDataDataSet();
            this.usersTableAdapter = new DataManager.SBDataDataSetTableAdapters.UsersTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.grid_User)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sBDataDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // text_picPath
            // 
            this.text_picPath.Location = new System.Drawing.Point(9, 190);
            this.text_picPath.Name = "text_picPath";
            this.text_picPath.Size = new System.Drawing.Size(68, 19);
            this.text_picPath.TabIndex = 35;
            this.text_picPath.TabStop = false;
            this.text_picPath.Visible = false;
            // 
            // btn_New
            // 
            this.btn_New.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_New.Location = new System.Drawing.Point(87, 174);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(108, 35);
            this.btn_New.TabIndex = 6;
            this.btn_New.Text = "신규";
            this.btn_New.UseVisualStyleBackColor = true;
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Delete.Location = new System.Drawing.Point(376, 174);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(108, 35);
            this.btn_Delete.TabIndex = 33;
            this.btn_Delete.TabStop = false;
            this.btn_Delete.Text = "삭제";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save.Location = new System.Drawing.Point(238, 174);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(108, 35);
            this.btn_Save.TabIndex = 7;
            this.btn_Save.Text = "저장";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // grid_User
            // 
            this.grid_User.AllowUserToAddRows = false;
            this.grid_User.AllowUserToDeleteRows = false;
            this.grid_User.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grid_User.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid_User.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_User.AutoGenerateColumns = false;
            this.grid_User.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid_User.BackgroundColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_User.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid_User.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_User.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.uIDDataGridViewTextBoxColumn,
            this.gHeader_name,
            this.gHeader_nameChn,
            this.gHeader_IDM,
            this.uBirthDataGridViewTextBoxColumn,
            this.uTelDataGridViewTextBoxColumn,
            this.uMailDataGridViewTextBoxColumn,
            this.uTemp1DataGridViewTextBoxColumn,
            this.uTemp2DataGridViewTextBoxColumn});
            this.grid_User.DataSource = this.usersBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_User.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid_User.Location = new System.Drawing.Point(9, 217);
            this.grid_User.MultiSelect = false;
            this.grid_User.Name = "grid_User";
            this.grid_User.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_User.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid_User.RowHeadersVisible = false;
            this.grid_User.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grid_User.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grid_User.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grid_User.RowTemplate.Height = 23;
            this.grid_User.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_User.Size = new System.Drawing.Size(475, 359);
            this.grid_User.TabIndex = 34;
            this.grid_User.TabStop = false;
            this.grid_User.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_User_CellClick);
            this.grid_User.SelectionChanged += new System.EventHandler(this.grid_User_SelectionChanged);
            this.grid_User.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_User_CellContentClick);
            // 
            // text_Tel
            // 
            this.text_Tel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.text_Tel.Location = new System.Drawing.Point(87, 113);
            this.text_Tel.Name = "text_Tel";
            this.text_Tel.Size = new System.Drawing.Size(259, 19);
            this.text_Tel.TabIndex = 4;
            // 
            // text_nameChn
            // 
            this.text_nameChn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.text_nameChn.Location = new System.Drawing.Point(87, 45);
            this.text_nameChn.MaxLength = 9;
            this.text_nameChn.Name = "text_nameChn";
            this.text_nameChn.Size = new System.Drawing.Size(259, 19);
            this.text_nameChn.TabIndex = 2;
            // 
            // text_eMail
            // 
            this.text_eMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.text_eMail.Location = new System.Drawing.Point(87, 79);
            this.text_eMail.Name = "text_eMail";
            this.text_eMail.Size = new System.Drawing.Size(259, 19);
            this.text_eMail.TabIndex = 3;
            // 
            // label_Tel
            // 
            this.label_Tel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Tel.AutoSize = true;
            this.label_Tel.Location = new System.Drawing.Point(7, 118);
            this.label_Tel.Name = "label_Tel";
            this.label_Tel.Size = new System.Drawing.Size(41, 12);
            this.label_Tel.TabIndex = 29;
            this.label_Tel.Text = "연락처";
            // 
            // text_IDM
            // 
            this.text_IDM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.text_IDM.Location = new System.Drawing.Point(87, 147);
            this.text_IDM.Name = "text_IDM";
            this.text_IDM.Size = new System.Drawing.Size(259, 19);
            this.text_IDM.TabIndex = 5;
            this.text_IDM.TabStop = false;
            this.text_IDM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.text_IDM_MouseDown);
            // 
            // label_eMail
            // 
            this.label_eMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_eMail.AutoSize = true;
            this.label_eMail.Location = new System.Drawing.Point(7, 83);
            this.label_eMail.Name = "label_eMail";
            this.label_eMail.Size = new System.Drawing.Size(41, 12);
            this.label_eMail.TabIndex = 26;
            this.label_eMail.Text = "e-Mail";
            // 
            // text_name
            // 
            this.text_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.text_name.Location = new System.Drawing.Point(87, 12);
            this.text_name.MaxLength = 10;
            this.text_name.Name = "text_name";
            this.text_name.Size = new System.Drawing.Size(259, 19);
            this.text_name.TabIndex = 1;
            // 
            // label_IDM
            // 
            this.label_IDM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_IDM.AutoSize = true;
            this.label_IDM.Location = new System.Drawing.Point(7, 153);
            this.label_IDM.Name = "label_IDM";
            this.label_IDM.Size = new System.Drawing.Size(23, 12);
            this.label_IDM.TabIndex = 24;
            this.label_IDM.Text = "IDM";
            // 
            // label_nameChn
            // 
            this.label_nameChn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_nameChn.AutoSize = true;
            this.label_nameChn.Location = new System.Drawing.Point(7, 48);
            this.label_nameChn.Name = "label_nameChn";
            this.label_nameChn.Size = new System.Drawing.Size(65, 12);
            this.label_nameChn.TabIndex = 22;
            this.label_nameChn.Text = "이름(한자)";
            // 
            // label_name
            // 
            this.label_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_name.AutoSize = true;
            this.label_name.Location = new System.Drawing.Point(7, 14);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(35, 12);
            this.label_name.TabIndex = 21;
            this.label_name.Text = "이 름";
            // 
            // openPictureDlg
            // 
            this.openPictureDlg.FileOk += new System.ComponentModel.CancelEventHandler(this.openPictureDlg_FileOk);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(352, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(128, 154);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // uIDDataGridViewTextBoxColumn
            // 
            this.uIDDataGridViewTextBoxColumn.DataPropertyName = "uID";
            this.uIDDataGridViewTextBoxColumn.HeaderText = "uID";
            this.uIDDataGridViewTextBoxColumn.Name = "uIDDataGridViewTextBoxColumn";
            this.uIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.uIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // gHeader_name
            // 
            this.gHeader_name.DataPropertyName = "uName";
            this.gHeader_name.HeaderText = "uName";
            this.gHeader_name.Name = "gHeader_name";
            this.gHeader_name.ReadOnly = true;
            // 
            // gHeader_nameChn
            // 
            this.gHeader_nameChn.DataPropertyName = "uNameChn";
            this.gHeader_nameChn.HeaderText = "uNameChn";
            this.gHeader_nameChn.Name = "gHeader_nameChn";
            this.gHeader_nameChn.ReadOnly = true;
            // 
            // gHeader_IDM
            // 
            this.gHeader_IDM.DataPropertyName = "uIDM";
            this.gHeader_IDM.HeaderText = "uIDM";
            this.gHeader_IDM.Name = "gHeader_IDM";
            this.gHeader_IDM.ReadOnly = true;
            // 
            // uBirthDataGridViewTextBoxColumn
            // 
            this.uBirthDataGridViewTextBoxColumn.DataPropertyName = "uBirth";
            this.uBirthDataGridViewTextBoxColumn.HeaderText = "uBirth";
            this.uBirthDataGridViewTextBoxColumn.Name = "uBirthDataGridViewTextBoxColumn";
            this.uBirthDataGridViewTextBoxColumn.ReadOnly = true;
            this.uBirthDataGridViewTextBoxColumn.Visible = false;
            // 
            // uTelDataGridViewTextBoxColumn
            // 
            this.uTelDataGridViewTextBoxColumn.DataPropertyName = "uTel";
            this.uTelDataGridViewTextBoxColumn.HeaderText = "uTel";
            this.uTelDataGridViewTextBoxColumn.Name = "uTelDataGridViewTextBoxColumn";
            this.uTelDataGridViewTextBoxColumn.ReadOnly = true;
            this.uTelDataGridViewTextBoxColumn.Visible = false;
            // 
            // uMailDataGridViewTextBoxColumn
            // 
            this.uMailDataGridViewTextBoxColumn.DataPropertyName = "uMail";
            this.uMailDataGridViewTextBoxColumn.HeaderText = "uMail";
            this.uMailDataGridViewTextBoxColumn.Name = "uMailDataGridViewTextBoxColumn";
            this.uMailDataGridViewTextBoxColumn.ReadOnly = true;
            this.uMailDataGridViewTextBoxColumn.Visible = false;
            // 
            // uTemp1DataGridViewTextBoxColumn
            // 
            this.uTemp1DataGridViewTextBoxColumn.DataPropertyName = "uTemp1";
            this.uTemp1DataGridViewTextBoxColumn.HeaderText = "uTemp1";
            this.uTemp1DataGridViewTextBoxColumn.Name = "uTemp1DataGridViewTextBoxColumn";
            this.uTemp1DataGridViewTextBoxColumn.ReadOnly = true;
            this.uTemp1DataGridViewTextBoxColumn.Visible = false;
            // 
            // uTemp2DataGridViewTextBoxColumn
            // 
            this.uTemp2DataGridViewTextBoxColumn.DataPropertyName = "uTemp2";
            this.uTemp2DataGridViewTextBoxColumn.HeaderText = "uTemp2";
            this.uTemp2DataGridViewTextBoxColumn.Name = "uTemp2DataGridViewTextBoxColumn";
            this.uTemp2DataGridViewTextBoxColumn.ReadOnly = true;
            this.uTemp2DataGridViewTextBoxColumn.Visible = false;
            // 
            // usersBindingSource
            // 
            this.usersBindingSource.DataMember = "Users";
            this.usersBindingSource.DataSource = this.sBDataDataSet;
            // 
            // sBDataDataSet
            // 
            this.sBDataDataSet.DataSetName = "SBDataDataSet";
            this.sBDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // usersTableAdapter
            // 
            this.usersTableAdapter.ClearBeforeFill = true;
            // 
            // ManageUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(492, 586);
            this.Controls.Add(this.text_picPath);
            this.Controls.Add(this.btn_New);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.text_Tel);
            this.Controls.Add(this.text_nameChn);
            this.Controls.Add(this.text_eMail);
            this.Controls.Add(this.label_Tel);
            this.Controls.Add(this.text_IDM);
            this.Controls.Add(this.label_eMail);
            this.Controls.Add(this.text_name);
            this.Controls.Add(this.label_IDM);
            this.Controls.Add(this.label_nameChn);
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.grid_User);
            this.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(600, 1400);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "ManageUser";
            this.Text = "DataManager";
            this.Deactivate += new System.EventHandler(this.ManageUser_Deactivate);
            this.Load += new System.EventHandler(this.ManageUser_Load);
            this.Activated += new System.EventHandler(this.ManageUser_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ManageUser_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.grid_User)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sBDataDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox text_picPath;
        private System.Windows.Forms.Button btn_New;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.Button btn_Save;
        public System.Windows.Forms.DataGridView grid_User;
        private System.Windows.Forms.TextBox text_Tel;
        private System.Windows.Forms.TextBox text_nameChn;
        private System.Windows.Forms.TextBox text_eMail;
        private System.Windows.Forms.Label label_Tel;
        private System.Windows.Forms.TextBox text_IDM;
        private System.Windows.Forms.Label label_eMail;
        private System.Windows.Forms.TextBox text_name;
        private System.Windows.Forms.Label label_IDM;
        private System.Windows.Forms.Label label_nameChn;
        private System.Windows.Forms.Label label_name;
        private SBDataDataSet sBDataDataSet;
        private System.Windows.Forms.BindingSource usersBindingSource;
        private DataManager.SBDataDataSetTableAdapters.UsersTableAdapter usersTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn uIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_nameChn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_IDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn uBirthDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uTelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uMailDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uTemp1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uTemp2DataGridViewTextBoxColumn;
        private System.Windows.Forms.OpenFileDialog openPictureDlg;
        public System.Windows.Forms.PictureBox pictureBox1;
    }
}
