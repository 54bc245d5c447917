using System;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ZalsaVik
{
    // Asks for the licence key and has the licence server activate it on this machine.
    public partial class FrmLicense : Form
    {
        //The Add-in Express module that opened the form; null when opened from the VSTO ribbon
        private AddinModule objAddinModule = null;

        public FrmLicense()
        {
            InitializeComponent();
        }

        public FrmLicense(AddinModule objModule)
            : this()
        {
            objAddinModule = objModule;
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            string LicenseKey = txtLicenseKey.Text.Trim();
            if (LicenseKey == String.Empty)
            {
                lblMessage.Text = "Please enter your licence key.";
                return;
            }

            lblMessage.Text = String.Empty;
            string SystemName = Environment.MachineName;
            string Message = String.Empty;
            string ActivationKey = new LicenseServer.ActivationService().Activate(LicenseKey, SystemName, out Message);
            if (String.IsNullOrEmpty(ActivationKey))
            {
                // Refused: the server's reason is shown and nothing is stored.
                if (String.IsNullOrEmpty(Message))
                {
                    Message = "The licence key could not be activated.";
                }
                lblMessage.Text = Message;
                return;
            }

            DoSaveLicense(LicenseKey, ActivationKey, SystemName);
            if (objAddinModule != null)
            {
                objAddinModule.DoInitialValidLicSetup();
            }
            this.Close();
        }

        private void btnLater_Click(object sender, EventArgs e)
        {
            // The licence form is not shown at start-up any more; the Activate tab is shown instead.
            ZalsaVik.Properties.BasicSettings.Default.LicenseStatusAlert = "Off";
            ZalsaVik.Properties.BasicSettings.Default.Save();
            if (objAddinModule != null)
            {
                objAddinModule.DoInitialBuyLicSetup();
            }
            this.Close();
        }

        //Stores the activation in the registry value EasyVersion, in the form Decrypt reads:
        //Base64 of the UTF-16LE bytes of "LicenseKey=..&ActivationKey=..&SystemName=.."
        private void DoSaveLicense(string LicenseKey, string ActivationKey, string SystemName)
        {
            string EasyVersion = "LicenseKey=" + LicenseKey + "&ActivationKey=" + ActivationKey + "&SystemName=" + SystemName;
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(ZalsaVik.Properties.BasicSettings.Default.RegistryValue))
            {
                rk.SetValue("EasyVersion", Convert.ToBase64String(Encoding.Unicode.GetBytes(EasyVersion)));
            }
        }
    }
}
