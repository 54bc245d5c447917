using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ZalsaVik
{
    // The usage report: every command used at least once (its TrackSettings counter above 0),
    // with its description from ExcelTutor.xml, most used first.
    public partial class FrmHistory : Form
    {
        public FrmHistory()
        {
            InitializeComponent();
            DoFillHistory();
        }

        public FrmHistory(AddinModule objModule)
            : this()
        {
        }

        private void DoFillHistory()
        {
            // The commands used at least once, with their counts
            List<KeyValuePair<string, long>> lstUsed = new List<KeyValuePair<string, long>>();
            foreach (SettingsProperty objProperty in ZalsaVik.Properties.TrackSettings.Default.Properties)
            {
                long Count = Convert.ToInt64(ZalsaVik.Properties.TrackSettings.Default[objProperty.Name]);
                if (Count > 0)
                {
                    lstUsed.Add(new KeyValuePair<string, long>(objProperty.Name, Count));
                }
            }

            if (lstUsed.Count == 0)
            {
                dgvHistory.Visible = false;
                lblEmpty.Visible = true;
                return;
            }

            // Most used first; equal counts in command id order
            lstUsed.Sort(delegate (KeyValuePair<string, long> objFirst, KeyValuePair<string, long> objSecond)
            {
                int Result = objSecond.Value.CompareTo(objFirst.Value);
                if (Result == 0)
                {
                    Result = String.Compare(objFirst.Key, objSecond.Key, StringComparison.Ordinal);
                }
                return Result;
            });

            // Each command's description from the embedded ExcelTutor.xml
            DataSet DS = new DataSet();
            using (Stream xmlStream = GetType().Assembly.GetManifestResourceStream("ZalsaVik.XML.ExcelTutor.xml"))
            {
                DS.ReadXml(xmlStream);
            }
            foreach (KeyValuePair<string, long> objUsed in lstUsed)
            {
                DataRow[] Select = DS.Tables[0].Select("ControlName='" + objUsed.Key + "'");
                dgvHistory.Rows.Add(Select[0]["ControlDescription"].ToString(), objUsed.Value);
            }
            dgvHistory.Visible = true;
            lblEmpty.Visible = false;
        }
    }
}
