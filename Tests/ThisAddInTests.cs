/*
 * Drives ThisAddIn and its Ribbon through VstoHost, each test starting from Office.Vsto, which
 * resets settings, registry and forms and can install an EasyVersion or set the licence fields.
 * Actions are strings passed to Do; results are read from the ribbon's custom UI, labels and
 * texts, from the settings, the registry, the open forms and the TrackSettings counters. Several
 * tests assign BasicSettings.Default directly between actions, and the next action reads it, so
 * the order of each assignment and the action after it is what the test checks.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using OfficeHost;
using Xunit;
using ZalsaVik;
using ZalsaVik.Properties;
using static Tests.Office;

namespace Tests
{
    // The VSTO version: ThisAddIn and Ribbon, started by the VSTO runtime's stand-in.
    public class ThisAddInTests
    {
        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("elsewhere")]
        public void StartupLeavesAnInstallNotActivatedHereUnlicensed(string EasyVersion)
        {
            // InlineData takes only constants, so the word elsewhere stands for the value
            // ActivatedElsewhere builds.
            VstoHost host = Vsto(false, EasyVersion == "elsewhere" ? ActivatedElsewhere() : EasyVersion);
            ThisAddIn addin = (ThisAddIn)host.Addin;
            // Each of the three cases leaves ActivationStatus empty, which blocks popups and
            // counting alike, so the new sheet gets no count.
            Assert.Equal(string.Empty, addin.ActivationStatus);
            host.Do("newsheet");
            host.Do("menu:Row/&Hide");
            Assert.Null(Popup);
            Assert.Equal(0, Count("SheetInsert"));
            host.Shutdown();
        }

        [Fact]
        public void CustomUIIsLicensedOnlyWithANonEmptyEasyVersion()
        {
            // The first two hosts are not shut down; each following Vsto call closes their forms
            // and resets the settings first.
            Assert.NotNull(Vsto(false, null).Ribbon.CustomUI.Descendants().SingleOrDefault(e => (string)e.Attribute("id") == "btnToggleIxnozoLicense"));
            Assert.NotNull(Vsto(false, "").Ribbon.CustomUI.Descendants().SingleOrDefault(e => (string)e.Attribute("id") == "btnToggleIxnozoLicense"));
            VstoHost host = Vsto(false, ActivatedElsewhere());
            Assert.NotNull(host.Ribbon.CustomUI.Descendants().SingleOrDefault(e => (string)e.Attribute("id") == "btnToggleIxnozoTurnOnOff"));
            // Ribbon_Load kept the ribbon, so a refresh reaches it.
            BasicSettings.Default.DisplayFlag = "Turn Off";
            Ribbon.objRibbonRef.DoFreshRibbon();
            // With the flag at Turn Off, the label offers the opposite action, Turn On.
            Assert.Equal("Turn On", host.Ribbon.Labels["btnToggleIxnozoTurnOnOff"]);
            host.Shutdown();
        }

        [Fact]
        public void RepurposedCommandShowsItsShortcutAndCountsTheUse()
        {
            VstoHost host = Vsto(Licensed: true);
            host.Do("click:FillDown");
            Assert.Equal(Description("FillDown"), Popup);
            // A repurposed command's popup carries its shortcut key as well as its description.
            Assert.Equal("Ctrl+D", Form<FrmShowPopup>().strShortCutkey);
            Assert.Equal(1, Count("FillDown"));
            // Setting CancelDefault to true beforehand shows that Bold's handler writes false, so
            // Excel still runs its own Bold.
            host.Ribbon.CancelDefault = true;
            host.Do("click:Bold");
            Assert.Equal(Description("Bold"), Popup);
            Assert.False(host.Ribbon.CancelDefault);
            // FileSave leaves cancelDefault as Office handed it.
            host.Ribbon.CancelDefault = true;
            host.Do("click:FileSave");
            Assert.Equal(Description("FileSave"), Popup);
            Assert.True(host.Ribbon.CancelDefault);
            host.Shutdown();
        }

        [Fact]
        public void FileCloseClosesTheActiveWorkbookAndQuitsWithTheLast()
        {
            VstoHost host = Vsto(Licensed: true);
            host.Do("newbook");
            host.Do("click:FileClose");
            // The host starts with one workbook, so after the new one is closed only the first
            // remains.
            Assert.Equal(1, host.Excel.Workbooks.Count);
            // Excel's own close is cancelled, else it would close the next workbook too.
            Assert.True(host.Ribbon.CancelDefault);
            Assert.False(host.Excel.HasQuit);
            host.Do("click:FileClose");
            Assert.Equal(0, host.Excel.Workbooks.Count);
            // Closing the last workbook also quits Excel.
            Assert.True(host.Excel.HasQuit);
            host.Shutdown();
        }

        [Fact]
        public void ExcelEventsShowTheirPopups()
        {
            VstoHost host = Vsto(Licensed: true);
            // The first new workbook comes before any activation the add-in saw.
            host.Do("newbook");
            Assert.Null(Popup);
            host.Do("newbook");
            Assert.Equal(Description("FileNew"), Popup);
            // No close between the events: each new popup replaces the one on screen.
            foreach (string[] action in new[] { new[] { "newsheet", "SheetInsert" }, new[] { "print", "FilePrintQuick" }, new[] { "openbook", "FileOpen" },
                new[] { "minimize", "WindowMinimize" }, new[] { "maximize", "WindowMaximize" }, new[] { "restore", "WindowRestore" }, new[] { "closebook", "FileClose" } })
            {
                host.Do(action[0]);
                Assert.Equal(Description(action[1]), Popup);
            }
            host.Shutdown();
        }

        [Fact]
        public void ContextMenuButtonsShowTheirPopups()
        {
            VstoHost host = Vsto(Licensed: true);
            host.Do("menu:Row/&Hide");
            Assert.Equal(Description("RowHide"), Popup);
            host.Do("menu:Cell/Paste &Special...");
            Assert.Equal(Description("PasteSpecial"), Popup);
            host.Do("menu:Column/&Insert");
            Assert.Equal(Description("CellsInsertDialog"), Popup);
            host.Do("menu:Standard/&Format Painter");
            Assert.Equal(Description("FormatPainter"), Popup);
            // Only RowHide's count is checked; one menu press counts one.
            Assert.Equal(1, Count("RowHide"));
            host.Shutdown();
        }

        [Fact]
        public void TurnOnOffOpensTheSettingsWhoseSaveRefreshesTheRibbon()
        {
            VstoHost host = Vsto(false, ActivatedElsewhere());
            Assert.Equal("Turn Off", host.Ribbon.Labels["btnToggleIxnozoTurnOnOff"]);
            host.Do("click:btnToggleIxnozoTurnOnOff");
            Assert.NotNull(Form<FrmSettings>());
            host.Do("button:Turn Off");
            host.Do("button:Commands you must know");
            host.Do("button:Save");
            // The settings form stores the mode as MUSTTOKNOWN, not as the button text.
            Assert.Equal("Turn Off", BasicSettings.Default.DisplayFlag);
            Assert.Equal("MUSTTOKNOWN", BasicSettings.Default.CurrentSettings);
            Assert.Equal("Turn On", host.Ribbon.Labels["btnToggleIxnozoTurnOnOff"]);
            host.Shutdown();
        }

        [Fact]
        public void AlertDurationIsSavedAndThePopupStaysThatLong()
        {
            VstoHost host = Vsto(true, ActivatedElsewhere());
            // The dropdown text follows DisplayTime, 5000 showing as 5 Secs.
            Assert.Equal("5 Secs", host.Ribbon.Texts["ddlIxnozoDuration"]);
            Assert.NotNull(AnsweringMessageBox(host, "choose:10 Secs"));
            Assert.Equal("10000", BasicSettings.Default.DisplayTime);
            // Invalidate makes the ribbon ask for its texts again, so the saved 10000 now shows as
            // 10 Secs.
            host.Ribbon.Invalidate();
            Assert.Equal("10 Secs", host.Ribbon.Texts["ddlIxnozoDuration"]);
            AnsweringMessageBox(host, "choose:5 Secs");
            Assert.Equal("5000", BasicSettings.Default.DisplayTime);
            host.Do("click:Copy");
            // With 5000 ms the popup is still up after 4500 ms and gone after 4500 + 1500 = 6000.
            Pump(4500);
            Assert.NotNull(Popup);
            Pump(1500);
            Assert.Null(Popup);
            host.Shutdown();
        }

        /// <summary>
        /// Sleep alone would block the message loop and any WinForms timer; DoEvents between 50 ms
        /// sleeps lets ticks run. The wait goes in steps of 50, so 120 rounds up to 150.
        /// </summary>
        private static void Pump(int Milliseconds)
        {
            for (int waited = 0; waited < Milliseconds; waited += 50)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void OtherShortcutListsEveryShortcut()
        {
            VstoHost host = Vsto(false, ActivatedElsewhere());
            host.Do("click:btnToggleIxnozoOtherShortcut");
            // The new row is left out, so only data rows count.
            Assert.Equal(109, Find<DataGridView>(Form<FrmOtherShortcut>(), "dgvShortcut").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            host.Shutdown();
        }

        [Fact]
        public void ReportListsTheUsedCommandsMostUsedFirst()
        {
            VstoHost host = Vsto(true, ActivatedElsewhere());
            host.Do("click:btnToggleIxnozoReport");
            // With no use yet, the report shows its empty label.
            Assert.True(Find<Label>(Form<FrmHistory>(), "lblEmpty").Visible);
            host.Do("click:Bold");
            host.Do("menu:Row/&Hide");
            host.Do("menu:Row/&Hide");
            host.Do("click:btnToggleIxnozoReport");
            // Form uses SingleOrDefault, so this passes only if one report form is open after the
            // second click.
            DataGridViewRow[] rows = Find<DataGridView>(Form<FrmHistory>(), "dgvHistory").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();
            Assert.Equal(new[] { Description("RowHide"), Description("Bold") }, rows.Select(r => (string)r.Cells[0].Value));
            // Counts are compared as text, so the cell's number type does not matter here.
            Assert.Equal(new[] { "2", "1" }, rows.Select(r => r.Cells[1].Value.ToString()));
            host.Shutdown();
        }

        [Fact]
        public void LicenceFormAsksTheServerWhichRefuses()
        {
            VstoHost host = Vsto(false, "");
            host.Do("click:btnToggleIxnozoLicense");
            FrmLicense form = Form<FrmLicense>();
            host.Do("button:Activate");
            string refusedEmpty = Find<Label>(form, "lblMessage").Text;
            // An empty key already gets a message, before any key is typed.
            Assert.NotEqual(string.Empty, refusedEmpty);
            host.Do("type:ABCD-EFGH-1234");
            host.Do("button:Activate");
            Assert.Contains("refused", Find<Label>(form, "lblMessage").Text);
            // A refused key leaves the empty value that Install wrote.
            Assert.Equal(string.Empty, Registry.CurrentUser.OpenSubKey(BasicSettings.Default.RegistryValue).GetValue("EasyVersion"));
            host.Shutdown();
        }

        [Fact]
        public void ShutdownClosesALivePopup()
        {
            VstoHost host = Vsto(Licensed: true);
            host.Do("click:Copy");
            Assert.NotNull(Popup);
            host.Shutdown();
            // No popup is found after Shutdown, so it closed the form.
            Assert.Null(Popup);
        }

        [Fact]
        public void PopupRules()
        {
            VstoHost host = Vsto(Licensed: true);
            ThisAddIn addin = (ThisAddIn)host.Addin;
            // Not activated here: nothing shown, nothing counted.
            addin.ActivationStatus = string.Empty;
            host.Do("click:Copy");
            Assert.Null(Popup);
            Assert.Equal(0, Count("Copy"));
            addin.ActivationStatus = "test";
            // Turned off: nothing shown, but counted.
            BasicSettings.Default.DisplayFlag = "Turn Off";
            host.Do("click:Copy");
            Assert.Null(Popup);
            Assert.Equal(1, Count("Copy"));
            // A sheet added from the keyboard: the left button was not just released.
            host.Excel.ActiveWorkbook.AddSheet();
            Assert.Equal(0, Count("SheetInsert"));
            BasicSettings.Default.DisplayFlag = "Turn On";
            // Must-know commands only.
            BasicSettings.Default.CurrentSettings = "MUSTTOKNOWN";
            host.Do("click:ClearFormats");
            Assert.Null(Popup);
            host.Do("click:Copy");
            Assert.Equal(Description("Copy"), Popup);
            host.Do("close");
            // Related to my work: shown once used more than five times.
            BasicSettings.Default.CurrentSettings = "RELATEDTOMYWORK";
            for (int use = 1; use <= 5; use++)
            {
                host.Do("click:ClearFormats");
                Assert.Null(Popup);
            }
            host.Do("click:ClearFormats");
            Assert.Equal(Description("ClearFormats"), Popup);
            // A second popup replaces the first.
            BasicSettings.Default.CurrentSettings = "ALL";
            // Under ALL the Bold toggle shows at once, replacing the ClearFormats popup without a
            // close.
            host.Do("click:Bold");
            Assert.Equal(Description("Bold"), Popup);
            host.Shutdown();
        }
    }
}
