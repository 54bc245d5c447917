using System;
using System.Windows.Forms;

namespace ZalsaVik
{
    // Chooses whether the popups are shown (DisplayFlag) and for which commands (CurrentSettings).
    public partial class FrmSettings : Form
    {
        //The Add-in Express module that opened the form; null when opened from the VSTO ribbon
        private AddinModule objAddinModule = null;

        public FrmSettings()
        {
            InitializeComponent();
            DoShowSavedSettings();
        }

        public FrmSettings(AddinModule objModule)
            : this()
        {
            objAddinModule = objModule;
        }

        //Checks the radio buttons that match the saved settings
        private void DoShowSavedSettings()
        {
            if (ZalsaVik.Properties.BasicSettings.Default.DisplayFlag.Contains("Turn On"))
            {
                rdbTurnOn.Checked = true;
            }
            else
            {
                rdbTurnOff.Checked = true;
            }

            string CurrentSettings = ZalsaVik.Properties.BasicSettings.Default.CurrentSettings;
            if (CurrentSettings == "MUSTTOKNOWN")
            {
                rdbMustToKnown.Checked = true;
            }
            else if (CurrentSettings == "RELATEDTOMYWORK")
            {
                rdbRelatedToMyWork.Checked = true;
            }
            else
            {
                rdbAll.Checked = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string DisplayFlag = String.Empty;
            if (rdbTurnOn.Checked)
            {
                DisplayFlag = "Turn On";
            }
            else
            {
                DisplayFlag = "Turn Off";
            }

            string CurrentSettings = String.Empty;
            if (rdbMustToKnown.Checked)
            {
                CurrentSettings = "MUSTTOKNOWN";
            }
            else if (rdbRelatedToMyWork.Checked)
            {
                CurrentSettings = "RELATEDTOMYWORK";
            }
            else
            {
                CurrentSettings = "ALL";
            }

            ZalsaVik.Properties.BasicSettings.Default.DisplayFlag = DisplayFlag;
            ZalsaVik.Properties.BasicSettings.Default.CurrentSettings = CurrentSettings;
            ZalsaVik.Properties.BasicSettings.Default.Save();

            // The Turn On/Off button's label and image follow the new flag.
            if (objAddinModule != null)
            {
                objAddinModule.DoSaveSettings(DisplayFlag);
            }
            else if (Ribbon.objRibbonRef != null)
            {
                Ribbon.objRibbonRef.DoFreshRibbon();
            }
            this.Close();
        }
    }
}
