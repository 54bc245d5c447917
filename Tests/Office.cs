using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Win32;
using OfficeHost;
using ZalsaVik;
using ZalsaVik.Properties;

namespace Tests
{
    // Starts the add-in through its host stand-ins on a fresh install: default settings, no
    // registry key, no open form. Licensed only where a test sets the licence fields itself.
    internal static class Office
    {
        public static void FreshInstall()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
            if (ADXAddinModule.CurrentInstance != null)
            {
                ADXAddinModule.CurrentInstance.Dispose();
            }
            // No user.config, as on a fresh install: Mono's Reset would write each default into it.
            string data = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            if (Directory.Exists(data))
            {
                foreach (string folder in Directory.GetDirectories(data, typeof(Office).Assembly.GetName().Name + "_*", SearchOption.AllDirectories))
                {
                    Directory.Delete(folder, true);
                }
            }
            BasicSettings.Default.Reload();
            TrackSettings.Default.Reload();
            Registry.CurrentUser.DeleteSubKeyTree(BasicSettings.Default.RegistryValue, false);
        }

        // The add-in's registry key with this EasyVersion value.
        public static void Install(string EasyVersion)
        {
            Registry.CurrentUser.CreateSubKey(BasicSettings.Default.RegistryValue).SetValue("EasyVersion", EasyVersion);
        }

        // An EasyVersion value of the right form, activated for another machine only.
        public static string ActivatedElsewhere()
        {
            return Convert.ToBase64String(Encoding.Unicode.GetBytes("LicenseKey=LK-1&ActivationKey=AK-1&SystemName=OTHER-PC-7Q"));
        }

        // With an EasyVersion of the right form but for another machine, the ribbon is the licensed one.
        public static VstoHost Vsto(bool Licensed, string EasyVersion = null)
        {
            FreshInstall();
            if (EasyVersion != null) Install(EasyVersion);
            return (VstoHost)AddinHost.Start("vsto", typeof(ThisAddIn).Assembly, "16.0", addin =>
            {
                if (Licensed)
                {
                    ThisAddIn thisAddIn = (ThisAddIn)addin;
                    thisAddIn.LicenseKey = thisAddIn.ActivationKey = thisAddIn.ActivationStatus = "test";
                }
            });
        }

        public static AdxHost Adx(bool Licensed, string EasyVersion = null, string Version = "16.0")
        {
            FreshInstall();
            if (EasyVersion != null) Install(EasyVersion);
            AdxHost host = (AdxHost)AddinHost.Start("adx", typeof(AddinModule).Assembly, Version, null);
            if (Licensed)
            {
                AddinModule module = (AddinModule)host.Module;
                module.LicenseKey = module.ActivationKey = module.ActivationStatus = "test";
                // As the licensed start-up does.
                typeof(AddinModule).GetMethod("DoCustomRightClickFunctionAndCapsSetup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(module, null);
            }
            return host;
        }

        public static T Form<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().SingleOrDefault();
        }

        // The description of the popup on screen, or null.
        public static string Popup
        {
            get { FrmShowPopup popup = Form<FrmShowPopup>(); return popup == null ? null : popup.strDescription; }
        }

        public static string Description(string ControlName)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            ds.ReadXml(typeof(ThisAddIn).Assembly.GetManifestResourceStream("ZalsaVik.XML.ExcelTutor.xml"));
            return (string)ds.Tables[0].Select("ControlName='" + ControlName + "'").Single()["ControlDescription"];
        }

        public static long Count(string ControlName)
        {
            return (long)TrackSettings.Default[ControlName];
        }

        public static T Find<T>(Control Parent, string Name) where T : Control
        {
            return (T)Parent.Controls.Find(Name, true).Single();
        }

        // Does the host's action, answering the modal message box it shows with OK; returns the
        // message's text.
        public static string AnsweringMessageBox(AddinHost Host, string Action)
        {
            string text = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    text = string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)) + box.Text;
                    box.Close();
                }
            };
            timer.Start();
            Host.Do(Action);
            timer.Dispose();
            return text;
        }
    }
}
