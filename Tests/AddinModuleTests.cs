/*
 * Drives AddinModule through AdxHost, passing host actions to Do as strings and checking ribbon
 * captions and visibility, open forms, the popup on screen and the TrackSettings counters. Each
 * test starts from Office.Adx, which resets settings, registry and open forms first, or from
 * Start, which keeps them. Every test calls Shutdown before it ends, since the settings, the
 * registry key and Application.OpenForms are shared by all tests. Popup and Count look up a
 * control name's description and counter, so an assertion passes only when the popup on screen
 * belongs to that command.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using AddinExpress.MSO;
using Microsoft.Win32;
using OfficeHost;
using Xunit;
using ZalsaVik;
using ZalsaVik.Properties;
using static Tests.Office;

namespace Tests
{
    // The Add-in Express version: AddinModule, started by the Add-in Express stand-in.
    public class AddinModuleTests
    {
        /// <summary>
        /// Casts the host's Module to AddinModule so a test can reach its tabs and licence fields;
        /// a module of another type throws InvalidCastException.
        /// </summary>
        private static AddinModule M(AdxHost host) { return (AddinModule)host.Module; }

        private static AdxHost Start(string Version)
        {
            // No FreshInstall here, so the settings and registry values left by an earlier host
            // are what this start-up reads.
            return (AdxHost)AddinHost.Start("adx", typeof(AddinModule).Assembly, Version, null);
        }

        // Saves these options in the settings form that the Turn On/Off button opens.
        private static void Save(AdxHost host, params string[] Options)
        {
            // Clicks by id, not caption, because the caption switches between Turn On and Turn Off
            // after each save.
            host.Do("click:adxRibbonButton_8f93a888854d4edf993aadaa59ef4b1a");
            // Each option names a button on the settings form, pressed in the order given.
            foreach (string option in Options) host.Do("button:" + option);
            // Save closes the form, so the next call to Save can open it again.
            host.Do("button:Save");
        }

        [Fact]
        public void InitializeShowsTheLicenceFormThenAfterLaterTheActivateTab()
        {
            // An empty EasyVersion with host version 15.0: both tabs get the upper-case caption,
            // the licence form opens and neither tab shows while it is open.
            AdxHost host = Adx(false, "", "15.0");
            Assert.Equal("IXNOZO", M(host).adxRibbonTab1.Caption);
            Assert.Equal("IXNOZO", M(host).adxRibbonTab2.Caption);
            Assert.NotNull(Form<FrmLicense>());
            Assert.False(M(host).adxRibbonTab1.Visible || M(host).adxRibbonTab2.Visible);
            // Later dismisses the licence form and saves the settings.
            host.Do("button:Later");
            host.Shutdown();
            // The settings that "Later" does not change keep their values through its save.
            BasicSettings.Default.Reload();
            Assert.Equal(new[] { "Turn On", "5000", "ALL" }, new[] { BasicSettings.Default.DisplayFlag, BasicSettings.Default.DisplayTime, BasicSettings.Default.CurrentSettings });
            // A second start on version 16.0 without a reset gives the mixed-case caption and no
            // licence form, and it shows tab2 rather than tab1, so the choice made by Later
            // outlasts the restart.
            host = Start("16.0");
            Assert.Equal("Ixnozo", M(host).adxRibbonTab1.Caption);
            Assert.Null(Form<FrmLicense>());
            Assert.True(M(host).adxRibbonTab2.Visible && !M(host).adxRibbonTab1.Visible);
            host.Shutdown();
        }

        [Fact]
        public void EasyVersionLicensesThisMachineOnly()
        {
            // ActivatedElsewhere gives an EasyVersion for another machine, which yields the
            // licensed tab and the Turn Off button.
            AdxHost host = Adx(false, ActivatedElsewhere());
            Assert.True(M(host).adxRibbonTab1.Visible && !M(host).adxRibbonTab2.Visible);
            Assert.Contains(host.Components<ADXRibbonButton>(), b => b.Caption == "Turn Off");
            // The two keys are read from the registry value, but the status stays empty because
            // the value is not for this machine.
            Assert.Equal(new[] { "LK-1", "AK-1", "" }, new[] { M(host).LicenseKey, M(host).ActivationKey, M(host).ActivationStatus });
            M(host).ActivationStatus = "test";
            // Setting the status afterwards is not enough: the Row menu still gives no popup.
            host.Do("menu:Row/&Hide");
            Assert.Null(Popup);
            host.Shutdown();
        }

        [Fact]
        public void RibbonCommandShowsItsPopupTogglesOnlyPressedNearTheTop()
        {
            AdxHost host = Adx(Licensed: true);
            host.Do("click:Copy");
            // Copy is a plain command, so one click gives its popup and a count of 1.
            Assert.Equal(Description("Copy"), Popup);
            Assert.Equal(1, Count("Copy"));
            // Closing the popup first lets the next assertion see only the popup of the next
            // action.
            host.Do("close");
            host.Do("click:Bold");
            Assert.Equal(Description("Bold"), Popup);
            host.Do("close");
            host.Do("click:Bold");
            // Both later presses are counted, 1 + 1 + 1 = 3, yet no popup is on screen after the
            // mini-toolbar press.
            host.Do("minibar:Bold");
            Assert.Null(Popup);
            Assert.Equal(3, Count("Bold"));
            host.Shutdown();
        }

        [Fact]
        public void ExcelEventsShowTheirPopups()
        {
            AdxHost host = Adx(Licensed: true);
            host.Do("newsheet");
            Assert.Equal(Description("SheetInsert"), Popup);
            host.Do("print");
            Assert.Equal(Description("FilePrintQuick"), Popup);
            host.Do("minimize");
            Assert.Equal(Description("WindowMinimize"), Popup);
            host.Do("maximize");
            Assert.Equal(Description("WindowMaximize"), Popup);
            // The first new workbook is neither shown nor counted; only the second gives the
            // FileNew popup.
            host.Do("newbook");
            Assert.Equal(0, Count("FileNew"));
            host.Do("newbook");
            Assert.Equal(Description("FileNew"), Popup);
            host.Shutdown();
        }

        [Fact]
        public void KeyPressedHoldsBackTheNextTogglePopupOnce()
        {
            AdxHost host = Adx(Licensed: true);
            host.Do("key:ctrl+67");
            // After key ctrl+67 the next toggle shows nothing, while the toggle after that shows
            // again, so the hold-back covers one toggle only.
            host.Do("click:Bold");
            Assert.Null(Popup);
            host.Do("click:Italic");
            Assert.Equal(Description("Italic"), Popup);
            host.Do("close");
            host.Do("key:37");
            host.Do("click:Underline");
            Assert.Null(Popup);
            // Key 37 holds back Underline, but key 65 does not hold back AlignLeft, so only some
            // key codes set the hold-back.
            host.Do("key:65");
            host.Do("click:AlignLeft");
            Assert.Equal(Description("AlignLeft"), Popup);
            host.Shutdown();
        }

        [Fact]
        public void ContextMenuButtonsShowTheirPopups()
        {
            AdxHost host = Adx(Licensed: true);
            host.Do("menu:Row/&Hide");
            Assert.Equal(Description("RowHide"), Popup);
            host.Do("menu:Cell/Filter by Selected Cell's &Value");
            Assert.Equal(Description("FilterbySelectedCellsValue"), Popup);
            host.Do("menu:Standard/&Format Painter");
            Assert.Equal(Description("FormatPainter"), Popup);
            // One menu press counts one use.
            Assert.Equal(1, Count("FormatPainter"));
            host.Shutdown();
        }

        [Fact]
        public void TurnOnOffOpensSettingsAndSavingSetsTheButton()
        {
            AdxHost host = Adx(Licensed: false);
            M(host).DoInitialSetup();
            // The button is found once by caption and kept, so the later assertions read the same
            // object after its caption changes.
            ADXRibbonButton button = host.Components<ADXRibbonButton>().Single(b => b.Caption == "Turn Off");
            host.Do("click:Turn Off");
            Assert.NotNull(Form<FrmSettings>());
            host.Do("button:Turn Off");
            host.Do("button:Save");
            Assert.Null(Form<FrmSettings>());
            // After saving Turn Off the button offers the opposite action, Turn On, with image
            // index 1.
            Assert.Equal("Turn On", button.Caption);
            Assert.Equal(1, button.Image);
            host.Shutdown();
        }

        [Fact]
        public void DurationDropDownSavesDisplayTime()
        {
            AdxHost host = Adx(Licensed: false);
            M(host).DoInitialSetup();
            // Choosing a duration shows a message box; NotNull proves one was shown and answered.
            Assert.NotNull(AnsweringMessageBox(host, "choose:10 Secs"));
            // Reload reads the stored settings back, so 10000 shows the choice was saved, not only
            // held in memory.
            BasicSettings.Default.Reload();
            Assert.Equal("10000", BasicSettings.Default.DisplayTime);
            host.Shutdown();
        }

        [Fact]
        public void OtherShortcutListsEveryCommand()
        {
            AdxHost host = Adx(Licensed: false);
            M(host).DoInitialSetup();
            host.Do("click:Other Shortcut");
            DataGridView grid = Find<DataGridView>(Form<FrmOtherShortcut>(), "dgvShortcut");
            XDocument xml = XDocument.Load(typeof(AddinModule).Assembly.GetManifestResourceStream("ZalsaVik.XML.ExcelTutor.xml"));
            // One grid row per element under the XML root, so a command left out of the list, or
            // listed twice, changes the count.
            Assert.Equal(xml.Root.Elements().Count(), grid.Rows.Count);
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[0].Value == Description("Copy") && (string)r.Cells[1].Value == "Ctrl+C");
            host.Shutdown();
        }

        [Fact]
        public void ReportListsTheUsedCommandsMostUsedFirst()
        {
            AdxHost host = Adx(Licensed: true);
            M(host).DoInitialSetup();
            host.Do("click:Copy");
            host.Do("click:Cut");
            host.Do("click:Cut");
            host.Do("click:Report");
            DataGridView grid = Find<DataGridView>(Form<FrmHistory>(), "dgvHistory");
            // Counts are compared as long, 2L and 1L, the type TrackSettings stores, so rows
            // holding int would fail Equal; Cut with 2 uses comes before Copy with 1.
            Assert.Equal(new object[] { Description("Cut"), 2L, Description("Copy"), 1L },
                grid.Rows.Cast<DataGridViewRow>().SelectMany(r => new[] { r.Cells[0].Value, r.Cells[1].Value }));
            host.Shutdown();
        }

        [Fact]
        public void ActivateNowOpensTheLicenceFormWhoseActivationIsRefused()
        {
            AdxHost host = Adx(false, "");
            host.Do("button:Later");
            // Later turns the licence alert off and leaves the unlicensed tab2 showing.
            Assert.Equal("Off", BasicSettings.Default.LicenseStatusAlert);
            Assert.True(M(host).adxRibbonTab2.Visible && !M(host).adxRibbonTab1.Visible);
            host.Do("click:Activate Now");
            FrmLicense form = Form<FrmLicense>();
            host.Do("type:KEY-123");
            host.Do("button:Activate");
            Assert.Contains("refused", Find<Label>(form, "lblMessage").Text);
            // A refused key leaves EasyVersion empty, as Install wrote it, so the next start is
            // still unlicensed.
            Assert.Equal("", M(host).Read("EasyVersion"));
            host.Shutdown();
        }

        [Fact]
        public void BeginShutdownClosesTheLivePopup()
        {
            AdxHost host = Adx(Licensed: true);
            host.Do("click:Copy");
            // The form is held before Shutdown, because Popup only finds forms that are still
            // open.
            FrmShowPopup popup = Form<FrmShowPopup>();
            host.Shutdown();
            Assert.True(popup.IsDisposed);
        }

        [Fact]
        public void RegisterWritesAndUnregisterRemovesTheAddinKey()
        {
            AdxHost host = Adx(Licensed: false);
            const string key = @"Software\Microsoft\Office\Excel\Addins\ZalsaVik.AddinModule";
            host.Do("register");
            // Register creates the add-in key under the current user with LoadBehavior 3;
            // unregister deletes the whole key.
            Assert.Equal(3, (int)Registry.CurrentUser.OpenSubKey(key).GetValue("LoadBehavior"));
            host.Do("unregister");
            Assert.Null(Registry.CurrentUser.OpenSubKey(key));
            host.Shutdown();
        }

        [Fact]
        public void PopupNeedsAllThreeLicenceFields()
        {
            AdxHost host = Adx(Licensed: true);
            // Each licence field is blanked in turn, with the other two set, before one click.
            M(host).LicenseKey = "";
            host.Do("click:Copy");
            M(host).LicenseKey = "test";
            M(host).ActivationKey = "";
            host.Do("click:Copy");
            M(host).ActivationKey = "test";
            M(host).ActivationStatus = "";
            host.Do("click:Copy");
            Assert.Null(Popup);
            // Unlike Turn Off, a missing licence field blocks counting as well as the popup.
            Assert.Equal(0, Count("Copy"));
            host.Shutdown();
        }

        [Fact]
        public void PopupNeedsTheLeftButtonJustReleased()
        {
            AdxHost host = Adx(Licensed: true);
            host.Do("click:Copy");
            // This sheet comes with no button press, and the next one comes while the left button
            // is down, so neither counts and the Copy popup stays.
            host.Excel.ActiveWorkbook.AddSheet();
            host.Do("press");
            host.Excel.ActiveWorkbook.AddSheet();
            host.Do("release");
            Assert.Equal(Description("Copy"), Popup);
            Assert.Equal(0, Count("SheetInsert"));
            host.Shutdown();
        }

        [Fact]
        public void DisplayFlagAndModeChooseThePopups()
        {
            AdxHost host = Adx(Licensed: true);
            M(host).DoInitialSetup();
            // Turned off: no popup, yet the click is still counted.
            Save(host, "Turn Off");
            host.Do("click:Copy");
            Assert.Null(Popup);
            Assert.Equal(1, Count("Copy"));
            Save(host, "Turn On", "Commands you must know");
            // In must-know mode CommaStyle shows nothing while Copy shows.
            host.Do("click:CommaStyle");
            Assert.Null(Popup);
            host.Do("click:Copy");
            Assert.Equal(Description("Copy"), Popup);
            host.Do("close");
            Save(host, "Commands related to my work");
            // Cut had no earlier use, so clicks one to six show nothing and the seventh shows its
            // popup.
            for (int i = 0; i < 6; i++) host.Do("click:Cut");
            Assert.Null(Popup);
            host.Do("click:Cut");
            Assert.Equal(Description("Cut"), Popup);
            host.Shutdown();
        }

        [Fact]
        public void SecondPopupReplacesTheFirst()
        {
            AdxHost host = Adx(Licensed: true);
            host.Do("click:Copy");
            host.Do("click:Cut");
            // Only one popup form is open after two commands, and it is the later one.
            Assert.Single(Application.OpenForms.OfType<FrmShowPopup>());
            Assert.Equal(Description("Cut"), Popup);
            host.Shutdown();
        }
    }
}
