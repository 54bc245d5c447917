using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalsaVik
{
    // The small popup that shows the description and the shortcut key of the command just used.
    // The callers set the four fields below after the constructor and before Show, so the labels
    // are filled in the Load handler.
    public partial class FrmShowPopup : Form
    {
        public string strDescription = String.Empty;
        public string strShortCutkey = String.Empty;
        //"1" marks a command the user must know
        public string strControlImportance = String.Empty;
        //A colour name such as "Red" for the shortcut text; empty keeps the default colour
        public string strForeColorText = String.Empty;

        public FrmShowPopup()
        {
            InitializeComponent();
        }

        private void FrmShowPopup_Load(object sender, EventArgs e)
        {
            lblDescription.Text = strDescription;
            lblShortCutkey.Text = strShortCutkey;
            if (strForeColorText != String.Empty)
            {
                lblShortCutkey.ForeColor = Color.FromName(strForeColorText);
            }
            lblImportance.Visible = (strControlImportance == "1");

            // Near the lower right corner of the primary screen, above the task bar.
            Rectangle objWorkingArea = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(objWorkingArea.Right - this.Width - 10, objWorkingArea.Bottom - this.Height - 10);

            // The popup closes itself after DisplayTime milliseconds.
            tmrClose.Interval = Convert.ToInt32(ZalsaVik.Properties.BasicSettings.Default.DisplayTime);
            tmrClose.Start();

            // In the Add-in Express version the module makes the popup a child of the Excel window.
            if (AddinModule.CurrentInstance != null)
            {
                AddinModule.CurrentInstance.DoSetParent();
            }
        }

        private void tmrClose_Tick(object sender, EventArgs e)
        {
            tmrClose.Stop();
            this.Close();
        }

        private void FrmShowPopup_FormClosed(object sender, FormClosedEventArgs e)
        {
            tmrClose.Stop();
            if (AddinModule.CurrentInstance != null)
            {
                AddinModule.CurrentInstance.DoDisposeParent();
            }
        }
    }
}
