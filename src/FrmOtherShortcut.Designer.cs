namespace ZalsaVik
{
    partial class FrmOtherShortcut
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
            this.dgvShortcut = new System.Windows.Forms.DataGridView();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShortcutKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShortcut)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvShortcut
            // 
            this.dgvShortcut.AllowUserToAddRows = false;
            this.dgvShortcut.AllowUserToDeleteRows = false;
            this.dgvShortcut.AllowUserToResizeRows = false;
            this.dgvShortcut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvShortcut.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvShortcut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShortcut.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescription,
            this.colShortcutKey});
            this.dgvShortcut.Location = new System.Drawing.Point(12, 12);
            this.dgvShortcut.MultiSelect = false;
            this.dgvShortcut.Name = "dgvShortcut";
            this.dgvShortcut.ReadOnly = true;
            this.dgvShortcut.RowHeadersVisible = false;
            this.dgvShortcut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShortcut.Size = new System.Drawing.Size(560, 437);
            this.dgvShortcut.TabIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescription.HeaderText = "Command";
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
            // 
            // colShortcutKey
            // 
            this.colShortcutKey.HeaderText = "Shortcut key";
            this.colShortcutKey.Name = "colShortcutKey";
            this.colShortcutKey.ReadOnly = true;
            this.colShortcutKey.Width = 180;
            // 
            // FrmOtherShortcut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.dgvShortcut);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOtherShortcut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZalsaVik Shortcut Keys";
            ((System.ComponentModel.ISupportInitialize)(this.dgvShortcut)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvShortcut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShortcutKey;
    }
}
