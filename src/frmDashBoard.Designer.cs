namespace CorrugatedBoxMIS
{
    partial class frmDashBoard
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
            this.lblArguments = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblArguments
            // 
            this.lblArguments.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArguments.Location = new System.Drawing.Point(12, 12);
            this.lblArguments.Name = "lblArguments";
            this.lblArguments.Size = new System.Drawing.Size(760, 60);
            this.lblArguments.TabIndex = 0;
            // 
            // frmDashBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 84);
            this.Controls.Add(this.lblArguments);
            this.Name = "frmDashBoard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CORRUGATED BOX MIS DASHBOARD";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblArguments;
    }
}
