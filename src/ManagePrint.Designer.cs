namespace DataManager
{
    partial class ManagePrint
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManagePrint));
            this.pDoc = new System.Drawing.Printing.PrintDocument();
            this.pPreview = new System.Windows.Forms.PrintPreviewDialog();
            this.SuspendLayout();
            // 
            // pDoc
            // 
            this.pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDoc_PrintPage);
            this.pDoc.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.pDoc_BeginPrint);
            // 
            // pPreview
            // 
            this.pPreview.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pPreview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pPreview.ClientSize = new System.Drawing.Size(400, 300);
            this.pPreview.Document = this.pDoc;
            this.pPreview.Enabled = true;
            this.pPreview.Icon = ((System.Drawing.Icon)(resources.GetObject("pPreview.Icon")));
            this.pPreview.Name = "pPreview";
            this.pPreview.Visible = false;
            // 
            // ManagePrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 223);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ManagePrint";
            this.Load += new System.EventHandler(this.ManagePrint_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Drawing.Printing.PrintDocument pDoc;
        private System.Windows.Forms.PrintPreviewDialog pPreview;
    }
}
