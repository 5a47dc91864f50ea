namespace DataManager
{
    partial class SelectorASCA
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_it = new System.Windows.Forms.Button();
            this.btn_asca = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_it
            // 
            this.btn_it.Location = new System.Drawing.Point(14, 101);
            this.btn_it.Name = "btn_it";
            this.btn_it.Size = new System.Drawing.Size(103, 26);
            this.btn_it.TabIndex = 0;
            this.btn_it.Text = "IT LOCK用";
            this.btn_it.UseVisualStyleBackColor = true;
            this.btn_it.Click += new System.EventHandler(this.btn_it_Click);
            // 
            // btn_asca
            // 
            this.btn_asca.Location = new System.Drawing.Point(217, 101);
            this.btn_asca.Name = "btn_asca";
            this.btn_asca.Size = new System.Drawing.Size(103, 26);
            this.btn_asca.TabIndex = 1;
            this.btn_asca.Text = "ASCA用";
            this.btn_asca.UseVisualStyleBackColor = true;
            this.btn_asca.Click += new System.EventHandler(this.btn_asca_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(308, 76);
            this.label1.TabIndex = 2;
            this.label1.Text = "保存装置のタイプを選択してください。";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectorASCA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 139);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_asca);
            this.Controls.Add(this.btn_it);
            this.Name = "SelectorASCA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "機器を選択する。";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_it;
        private System.Windows.Forms.Button btn_asca;
        private System.Windows.Forms.Label label1;
    }
}
