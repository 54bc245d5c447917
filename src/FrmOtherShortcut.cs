using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ZalsaVik
{
    // Lists every command of ExcelTutor.xml with its shortcut key.
    public partial class FrmOtherShortcut : Form
    {
        public FrmOtherShortcut()
        {
            InitializeComponent();
            DoFillShortcuts();
        }

        public FrmOtherShortcut(AddinModule objModule)
            : this()
        {
        }

        //Adds one grid row per command of the embedded ExcelTutor.xml
        private void DoFillShortcuts()
        {
            DataSet DS = new DataSet();
            using (Stream xmlStream = GetType().Assembly.GetManifestResourceStream("ZalsaVik.XML.ExcelTutor.xml"))
            {
                DS.ReadXml(xmlStream);
            }
            foreach (DataRow dr in DS.Tables[0].Rows)
            {
                dgvShortcut.Rows.Add(dr["ControlDescription"].ToString(), dr["Shortcutkey"].ToString());
            }
        }
    }
}
