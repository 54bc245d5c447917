namespace ZalsaVik
{
    partial class FrmShowPopup
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblShortCutkey = new System.Windows.Forms.Label();
            this.lblImportance = new System.Windows.Forms.Label();
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(10, 10);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(300, 40);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "Description";
            // 
            // lblShortCutkey
            // 
            this.lblShortCutkey.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShortCutkey.Location = new System.Drawing.Point(10, 55);
            this.lblShortCutkey.Name = "lblShortCutkey";
            this.lblShortCutkey.Size = new System.Drawing.Size(210, 40);
            this.lblShortCutkey.TabIndex = 1;
            this.lblShortCutkey.Text = "Shortcut";
            // 
            // lblImportance
            // 
            this.lblImportance.BackColor = System.Drawing.Color.DarkOrange;
            this.lblImportance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportance.ForeColor = System.Drawing.Color.White;
            this.lblImportance.Location = new System.Drawing.Point(230, 60);
            this.lblImportance.Name = "lblImportance";
            this.lblImportance.Size = new System.Drawing.Size(80, 20);
            this.lblImportance.TabIndex = 2;
            this.lblImportance.Text = "Must know";
            this.lblImportance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImportance.Visible = false;
            // 
            // tmrClose
            // 
            this.tmrClose.Interval = 5000;
            this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
            // 
            // FrmShowPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.ClientSize = new System.Drawing.Size(320, 100);
            this.Controls.Add(this.lblImportance);
            this.Controls.Add(this.lblShortCutkey);
            this.Controls.Add(this.lblDescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmShowPopup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ZalsaVik";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmShowPopup_FormClosed);
            this.Load += new System.EventHandler(this.FrmShowPopup_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblShortCutkey;
        private System.Windows.Forms.Label lblImportance;
        private System.Windows.Forms.Timer tmrClose;
    }
}
