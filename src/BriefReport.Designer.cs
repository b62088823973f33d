namespace ValvoTec
{
    partial class BriefReport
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
            this.panBriefReport = new System.Windows.Forms.Panel();
            this.wbBriefReport = new System.Windows.Forms.WebBrowser();
            this.panBriefReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panBriefReport
            // 
            this.panBriefReport.Controls.Add(this.wbBriefReport);
            this.panBriefReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBriefReport.Location = new System.Drawing.Point(0, 0);
            this.panBriefReport.Name = "panBriefReport";
            this.panBriefReport.Size = new System.Drawing.Size(764, 762);
            this.panBriefReport.TabIndex = 0;
            // 
            // wbBriefReport
            // 
            this.wbBriefReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbBriefReport.Location = new System.Drawing.Point(0, 0);
            this.wbBriefReport.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbBriefReport.Name = "wbBriefReport";
            this.wbBriefReport.Size = new System.Drawing.Size(764, 762);
            this.wbBriefReport.TabIndex = 0;
            // 
            // BriefReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 762);
            this.Controls.Add(this.panBriefReport);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BriefReport";
            this.Text = "概要设计报告";
            this.panBriefReport.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panBriefReport;
        private System.Windows.Forms.WebBrowser wbBriefReport;
    }
}
