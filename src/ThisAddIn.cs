/*
 * Shows a tutorial popup describing an Excel command when the user triggers it, but only after a
 * licence record read from the registry is found. ThisAddIn_Startup decodes that record and, only
 * when it yields a licence key, an activation key and an entry naming this machine, subscribes to
 * application events and hooks built-in buttons on the Cell, Row, Column and Standard command
 * bars. Every event and button handler passes a control id to DoShowPopup. DoShowPopup checks the
 * mouse state, the DisplayFlag and CurrentSettings values and the per-control counters in
 * TrackSettings, then loads that id's text from the embedded ExcelTutor.xml table into a new
 * FrmShowPopup. The flags NewWorkBookFlag, IsSheetChanges, IsLeftButtonUpFlag and strPressedKey
 * are shared between the event handlers and DoShowPopup. DoTrackCode then raises the control's
 * counter when that counter exists.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using Microsoft.Win32;


namespace ZalsaVik
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    [global::Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(0)]
    public sealed partial class ThisAddIn
    {
        //NewWorkBook FLag used to check whether it is open new excel workbook or by using excel shortcut ctrl+ N
        public string Settings = string.Empty;
        /// <summary>
        /// Set to true by the WorkbookActivate handler and read by the NewWorkbook handler, which
        /// shows its popup only while this is true.
        /// </summary>
        private bool NewWorkBookFlag = false;
        //Xml Details
        private string strDescription = string.Empty;
        /// <summary>
        /// These four fields hold the text of the last XML row matched by DoGetXMLContents.
        /// DoDisplayCondition blanks them before each lookup, so an id with no row gives a popup
        /// with empty text.
        /// </summary>
        private string strShortCutkey = string.Empty;
        private string strControlImportance = string.Empty;
        /// <summary>
        /// The startup code keeps the delegates it attaches to the Excel application events in
        /// these static fields, so they stay referenced while the add-in type is loaded.
        /// </summary>
        private static Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforePrintEventHandler IxnozoExcelEvents_WorkbookBeforePrint;
        private static Microsoft.Office.Interop.Excel.AppEvents_WorkbookOpenEventHandler IxnozoExcelEvents_WorkbookOpen;
        private static Microsoft.Office.Interop.Excel.AppEvents_WorkbookNewSheetEventHandler IxnozoExcelEvents_WorkbookNewSheet;
        private static Microsoft.Office.Interop.Excel.AppEvents_WindowResizeEventHandler IxnozoExcelEvents_WindowResize;
        private static Microsoft.Office.Interop.Excel.AppEvents_WorkbookActivateEventHandler IxnozoExcelEvents_WorkbookActivate;
        private static Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeCloseEventHandler IxnozoExcelEvents_WorkbookBeforeClose;
        /// <summary>
        /// This delegate is attached to the workbook that was active at startup rather than to the
        /// application, so selection changes in other workbooks do not reach it.
        /// </summary>
        private static Microsoft.Office.Interop.Excel.WorkbookEvents_SheetSelectionChangeEventHandler IxnozoExcelEvents_SheetSelectionChange;
        private string strWithVoice = string.Empty;
        private string strWatchVideo = string.Empty;
        //For Blocking single character from show popup
        private string VirtualKey = string.Empty;
        /// <summary>
        /// LicenseKey, ActivationKey and ActivationStatus are filled by startup from the decoded
        /// registry record. DoShowPopup and the startup hooks both require all three to be
        /// non-empty.
        /// </summary>
        public string ValidLicense = string.Empty;
        private string strForeColorText = string.Empty;
        private string ControlName = string.Empty;
        private string strPressedKey = string.Empty;
        public string LicenseKey = string.Empty;
        public string ActivationKey = string.Empty;
        public string ActivationStatus = string.Empty;
        /// <summary>
        /// GetAsyncKeyState from user32 reports the current and recent state of a key or mouse
        /// button. GetLeftButtonState queries it for the left mouse button.
        /// </summary>
        [DllImport("user32.dll")]

        //To Get Keyboard Actions
        public static extern short GetAsyncKeyState(Keys virtualKeyCode);
        //for deciding left button click
        private bool IsLeftButtonUpFlag = false;//To Decide whether it is a single mouse left button click or number of clicks
        /// <summary>
        /// Set by a selection change in the workbook hooked at startup, and cleared by DoShowPopup
        /// and GetLeftButtonState. While it is true, a ToggleButton call to DoShowPopup clears it
        /// instead of showing a popup.
        /// </summary>
        private bool IsSheetChanges = false;//To Dedcide whether it is cell selection or sheet change
        /// <summary>
        /// Holds the ExcelTutor.xml table. DoGetXMLContents fills it on first use, when it has no
        /// tables, and queries Tables[0] on every later call.
        /// </summary>
        public DataSet DS = new DataSet();
        /// <summary>
        /// Only one popup form is kept. DoShowPopup replaces this instance with a new form for
        /// every popup it shows, and shutdown closes whichever instance is still undisposed.
        /// </summary>
        FrmShowPopup objFrmPopup = new FrmShowPopup();

        [DllImport("User32", CharSet = CharSet.Auto, ExactSpelling = true)]
        internal static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndParent);
        /// <summary>
        /// The four built-in command bars are looked up by name in
        /// DoCustomRightClickFunctionAndCapsSetup. The button fields below keep references to the
        /// controls found there, so the Click handlers attached to those objects stay attached for
        /// the session.
        /// </summary>
        private Microsoft.Office.Core.CommandBar CBarCell;
        private Microsoft.Office.Core.CommandBar CBarRow;
        private Microsoft.Office.Core.CommandBar CBarColumn;
        private Microsoft.Office.Core.CommandBar CBarStandard;

        //Button Events for cell Commandbar
        Microsoft.Office.Core.CommandBarButton CBarCellCutButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellCopyButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellPasteButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellPasteSpecialButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellInsertButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellDeleteButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellClearContentsButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellFilterClearButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellReApplyFilterButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellFilterBySelectedCellValueButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellFilterBySelectedCellColorButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellFilterBySelectedCellFontColorButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellFilterBySelectedCellIconButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellSortZAButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellSortAZButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellSortPutSelectedCellColorOnTopButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellSortPutSelectedCellFontColorOnTopButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellSortPutSelectedCellIconOnTopButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellSortCustomButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellInsertCommentButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellDeleteCommentButton = null;
        Microsoft.Office.Core.CommandBarButton CBarCellFormatCellsButton = null;

        //Button Events for Rows Commandbar
        Microsoft.Office.Core.CommandBarButton CBarRowCutButton = null;
        Microsoft.Office.Core.CommandBarButton CBarRowCopyButton = null;
        Microsoft.Office.Core.CommandBarButton CBarRowPasteButton = null;
        Microsoft.Office.Core.CommandBarButton CBarRowPasteSpecialButton = null;
        Microsoft.Office.Core.CommandBarButton CBarRowInsertButton = null;
        Microsoft.Office.Core.CommandBarButton CBarRowDeleteButton = null;
        Microsoft.Office.Core.CommandBarButton CBarRowClearContentsButton = null;
        Microsoft.Office.Core.CommandBarButton CBarRowFormatCellsButton = null;
        Microsoft.Office.Core.CommandBarButton CBarRowHeightButton = null;
        Microsoft.Office.Core.CommandBarButton CBarRowHideButton = null;
        Microsoft.Office.Core.CommandBarButton CBarRowUnHideButton = null;

        //Button Events for Columns Commandbar
        Microsoft.Office.Core.CommandBarButton CBarColumnCutButton = null;
        Microsoft.Office.Core.CommandBarButton CBarColumnCopyButton = null;
        Microsoft.Office.Core.CommandBarButton CBarColumnPasteButton = null;
        Microsoft.Office.Core.CommandBarButton CBarColumnPasteSpecialButton = null;
        Microsoft.Office.Core.CommandBarButton CBarColumnInsertButton = null;
        Microsoft.Office.Core.CommandBarButton CBarColumnDeleteButton = null;
        Microsoft.Office.Core.CommandBarButton CBarColumnClearContentsButton = null;
        Microsoft.Office.Core.CommandBarButton CBarColumnFormatCellsButton = null;
        Microsoft.Office.Core.CommandBarButton CBarColumnWidthButton = null;
        Microsoft.Office.Core.CommandBarButton CBarColumnHideButton = null;
        Microsoft.Office.Core.CommandBarButton CBarColumnUnHideButton = null;

        //Button Events for Sheets Commandbar
        Microsoft.Office.Core.CommandBarButton CBarStandardFormatPainterButton = null;



        //Event Handler for Detecting Excel workbook addition
        private void IxnozoExcelEvent_WorkbookNewSheet(Microsoft.Office.Interop.Excel.Workbook workbook, object Sh)
        {

            // Adding a sheet maps to the fixed id SheetInsert; the workbook and sheet arguments
            // are not used.
            DoShowPopup("SheetInsert", null, true, "Button");
        }

        //Event Handler for Detecting Excel Print Dialog event
        private void IxnozoExcelEvent_WorkbookBeforePrint(Microsoft.Office.Interop.Excel.Workbook workbook, ref bool Cancel)
        {
            // Cancel is left untouched, so printing continues after the popup logic has run.
            DoShowPopup("FilePrintQuick", null, true, "Button");
        }

        //Event Handler for Detecting Excel Workbook Close Event
        private void IxnozoExcelEvent_WorkbookBeforeClose(Microsoft.Office.Interop.Excel.Workbook workbook, ref bool Cancel)
        {
            // Cancel is not set, so the close goes ahead; the popup is raised for any workbook
            // being closed.
            DoShowPopup("FileClose", null, true, "Button");
        }

        //Event Handler for Detecting Excel NewWorkBook event
        private void IxnozoExcelEvent_NewWorkbook(Microsoft.Office.Interop.Excel.Workbook workbook)
        {
            // NewWorkbook fires for each workbook Excel creates, and the FileNew popup is
            // requested only once a WorkbookActivate has set the flag. Nothing here clears the
            // flag, so after the first activation every new workbook requests FileNew.
            if (NewWorkBookFlag == true)
            {
                DoShowPopup("FileNew", null, true, "Button");
            }
        }

        //Event Handler for Detecting Excel WorkBookOpen event
        private void IxnozoExcelEvent_WorkbookOpen(Microsoft.Office.Interop.Excel.Workbook workbook)
        {
            // Opening any workbook maps to the fixed id FileOpen.
            DoShowPopup("FileOpen", null, true, "Button");
        }
        /// <summary>
        /// Only records that a workbook has been activated; activation itself shows no popup.
        /// </summary>
        private void IxnozoExcelEvent_WorkbookActivate(Microsoft.Office.Interop.Excel.Workbook workbook)
        {
            NewWorkBookFlag = true;
        }

        //Event Handler for Detecting Excel WindowResize event
        private void IxnozoExcelEvent_WindowResize(Microsoft.Office.Interop.Excel.Workbook workbook, Microsoft.Office.Interop.Excel.Window window)
        {

            // The window state enum is compared through its name string.
            if (Globals.ThisAddIn.Application.ActiveWindow.WindowState.ToString().Contains("xlMinimized"))
            {
                // The state of Excel's active window is read rather than the window argument.
                // Minimized, maximized and normal each map to their own id, and any other state
                // requests nothing.
                DoShowPopup("WindowMinimize", null, true, "Button");
            }

            else if (Globals.ThisAddIn.Application.ActiveWindow.WindowState.ToString().Contains("xlMaximized"))
            {
                DoShowPopup("WindowMaximize", null, true, "Button");
            }

            else if (Globals.ThisAddIn.Application.ActiveWindow.WindowState.ToString().Contains("xlNormal"))
            {
                DoShowPopup("WindowRestore", null, true, "Button");
            }
            else
            {
                //Do Nothng
            }
        }
        //Event Handler for Detecting Excel SelectionChange event
        private void IxnozoExcelEvent_SheetSelectionChange(object Sh, Microsoft.Office.Interop.Excel.Range Target)
        {
            // Only marks that the selection moved; the flag is read and cleared by DoShowPopup and
            // GetLeftButtonState.
            IsSheetChanges = true;
        }
       
        /// <summary>
        /// Runs on the Startup event wired in InternalStartup. An exception at any step, from the
        /// registry read through the command bar lookups, is shown in a message box, and every step
        /// after the failing one is skipped.
        /// </summary>
        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            try
            {
                // The licence is read as the Add-in Express module reads it: the EasyVersion value
                // of the add-in's key holds LicenseKey, ActivationKey and SystemName, and the
                // activation counts only on the machine it names.
                string EasyVersion = Read("EasyVersion");
                // Read returns null when the key or value is missing, so in that case nothing is
                // parsed and the three licence fields stay empty.
                if (!String.IsNullOrEmpty(EasyVersion))
                {
                    // Decrypt only turns Base64 into UTF-16 text, and the text is split on '&'
                    // into name=value parts. Example:
                    // "LicenseKey=A1&ActivationKey=B2&SystemName=PC7" on a machine named PC7 sets
                    // LicenseKey to A1, ActivationKey to B2 and ActivationStatus to PC7.
                    string[] TestData = Decrypt(EasyVersion).Split('&');
                    for (int i = 0; i < TestData.Length; i++)
                    {
                        // Parts are matched with Contains, so a part is taken wherever the name
                        // appears in it, and a later matching part overwrites an earlier one.
                        if (TestData[i].Contains("LicenseKey"))
                        {
                            LicenseKey = TestData[i].Replace("LicenseKey=", "");
                        }
                        if (TestData[i].Contains("ActivationKey"))
                        {
                            ActivationKey = TestData[i].Replace("ActivationKey=", "");
                        }
                        // A SystemName part is used only when the same part also contains this
                        // computer's name. A record naming another machine leaves ActivationStatus
                        // empty, so nothing below is hooked.
                        if (TestData[i].Contains("SystemName") && TestData[i].Contains(System.Environment.MachineName))
                        {
                            ActivationStatus = TestData[i].Replace("SystemName=", "");
                        }
                    }
                }
                // The single & evaluates all three comparisons, but the outcome matches && because
                // none has side effects. Events and buttons are hooked only when all three values
                // were found.
                if (LicenseKey != string.Empty & ActivationKey != string.Empty & ActivationStatus != string.Empty)
                {
                    // Each delegate is built once and stored in its static field before being
                    // attached below.
                    IxnozoExcelEvents_WorkbookBeforePrint = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforePrintEventHandler(IxnozoExcelEvent_WorkbookBeforePrint);
                    IxnozoExcelEvents_WorkbookOpen = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookOpenEventHandler(IxnozoExcelEvent_WorkbookOpen);
                    IxnozoExcelEvents_WorkbookNewSheet = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookNewSheetEventHandler(IxnozoExcelEvent_WorkbookNewSheet);
                    IxnozoExcelEvents_WindowResize = new Microsoft.Office.Interop.Excel.AppEvents_WindowResizeEventHandler(IxnozoExcelEvent_WindowResize);
                    IxnozoExcelEvents_WorkbookActivate = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookActivateEventHandler(IxnozoExcelEvent_WorkbookActivate);
                    IxnozoExcelEvents_WorkbookBeforeClose = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeCloseEventHandler(IxnozoExcelEvent_WorkbookBeforeClose);
                    IxnozoExcelEvents_SheetSelectionChange = new Microsoft.Office.Interop.Excel.WorkbookEvents_SheetSelectionChangeEventHandler(IxnozoExcelEvent_SheetSelectionChange);
                    // These application-level events cover every workbook in this Excel instance,
                    // not only the one open at startup.
                    Application.WorkbookBeforePrint += IxnozoExcelEvents_WorkbookBeforePrint;
                    Application.WorkbookOpen += IxnozoExcelEvents_WorkbookOpen;
                    Application.WorkbookNewSheet += IxnozoExcelEvents_WorkbookNewSheet;
                    Application.WindowResize += IxnozoExcelEvents_WindowResize;
                    Application.WorkbookActivate += IxnozoExcelEvents_WorkbookActivate;
                    Application.WorkbookBeforeClose += IxnozoExcelEvents_WorkbookBeforeClose;
                    // The NewWorkbook handler is attached through a delegate created inline rather
                    // than one of the static fields.
                    Application.NewWorkbook += new Microsoft.Office.Interop.Excel.AppEvents_NewWorkbookEventHandler(IxnozoExcelEvent_NewWorkbook);
                    Application.ActiveWorkbook.SheetSelectionChange += IxnozoExcelEvents_SheetSelectionChange;
                    // The command bar buttons are hooked last, so they are reached only after
                    // every event subscription above has succeeded.
                    DoCustomRightClickFunctionAndCapsSetup();
                }
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is shown to the user.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Closes and disposes the popup form if it is still alive when the add-in shuts down; an
        /// already disposed form is left alone.
        /// </summary>
        private void ThisAddIn_Shutdown(object sender, System.EventArgs e)
        {
            if (objFrmPopup.IsDisposed == false)
            {
                objFrmPopup.Close();
                objFrmPopup.Dispose();
            }
            else
            {
                //DoNothing
            }
        }
        /// <summary>
        /// The VSTO runtime calls this override to get the object that supplies the ribbon; a new
        /// Ribbon instance is returned each time it is called.
        /// </summary>
        protected override Microsoft.Office.Core.IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return new Ribbon();
        }

        /// <summary>
        /// Called from FinishInitialization in the generated part of the class just before
        /// OnStartup, so the Startup and Shutdown handlers are attached before those events can be
        /// raised.
        /// </summary>
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
            this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }

        //To get left button pressed state
        public bool GetLeftButtonState()
        {
            // GetAsyncKeyState sets the high bit while the button is down and the low bit when it
            // was pressed since the previous query. The result is therefore 1, 0, -32767 (both
            // bits) or -32768 (high bit only).
            short key = GetAsyncKeyState(Keys.LButton);
            switch (key)
            {
                // Value 1 means the button went down since the last query and is up again, which
                // counts as a completed click. A pending selection change is also cleared here.
                case 1://Left Key Up
                    {
                        IsLeftButtonUpFlag = true;
                        IsSheetChanges = false;
                        break;
                    }
                case 0:
                    {
                        IsLeftButtonUpFlag = false;//Left Key Down  
                        break;
                    }
                // -32767 has both bits set: the button was pressed since the last query and is
                // still held, so the click is not yet complete.
                case -32767:
                    {
                        IsLeftButtonUpFlag = false;//Left Key Down
                        break;
                    }
            }
            // A value matching no case, such as -32768 for a button held since before the last
            // query, leaves the flag as set by the previous call.
            return IsLeftButtonUpFlag;
        }

        //To get mouse clicked item
        private bool DoGetMouseClick()
        {
            // DoShowPopup calls this first, so every popup needs GetLeftButtonState to report a
            // completed click at that moment.
            return GetLeftButtonState();
        }

        //Do Check the condition to show balloon
        private bool DoDisplayCondition(string ControlId)
        {
            // Returns true only when the DisplayFlag setting contains "Turn On". In that case the
            // four text fields are cleared and refilled from the XML row for ControlId before it
            // returns.
            bool IsBalloonShow = false;
            // The flag is also copied into the public Settings field on every call.
            Settings = ZalsaVik.Properties.BasicSettings.Default.DisplayFlag;
            if (Settings.Contains("Turn On"))
            {
                strDescription = string.Empty;
                strShortCutkey = string.Empty;
                strControlImportance = string.Empty;
                strForeColorText = string.Empty;
                // Runs after the clearing above, so an id without an XML row cannot inherit text
                // from a previously looked-up control.
                DoGetXMLContents(ControlId);
                IsBalloonShow = true;
            }
            return IsBalloonShow;
        }
        //DoShowPopup
        public void DoShowPopup(string ControlId, object sender, bool pressed, string ButtonType)
        {
            // Entry point for every event and button handler; sender is unused. Nothing happens
            // unless the three licence fields are set. The click, button type, selection flag,
            // pointer position, display setting and mode checks must all pass before a popup is
            // shown. ControlId picks both the XML row and the TrackSettings counter.
            if (LicenseKey != string.Empty & ActivationKey != string.Empty & ActivationStatus != string.Empty)
            {
                // Without a completed click, the pending key and selection flags are reset and no
                // tracking happens for this call.
                if (DoGetMouseClick() == true)
                {
                    ControlName = ControlId;
                    if (ButtonType == string.Empty)
                    {
                        // An empty type is treated as a plain button, which skips the toggle-only
                        // checks below.
                        ButtonType = "Button";//Making Button Type as Button as default
                    }
                    // A Button always passes. A ToggleButton passes only when pressed is true. The
                    // command bar handlers pass CancelDefault as pressed, which has no effect
                    // because they use "Button".
                    if ((ButtonType == "ToggleButton" & pressed == true) | ButtonType == "Button")
                    {
                        if (ButtonType == "Button")
                        {
                            // For plain buttons both flags are cleared here, so the IsSheetChanges
                            // test just below always passes for them.
                            strPressedKey = string.Empty;
                            IsSheetChanges = false;
                        }
                        if (IsSheetChanges == false)
                        {
                            // A toggle also needs the pointer within 130 pixels of the top of the
                            // screen, since Cursor.Position is in screen coordinates. A toggle
                            // clicked with the pointer at Y 100 passes; at Y 200 it shows nothing.
                            if ((ButtonType == "ToggleButton" & System.Windows.Forms.Cursor.Position.Y < 130) | ButtonType == "Button")
                            {
                                // A non-empty strPressedKey skips the popup and is reset in the
                                // else branch, so the next call can show one.
                                if (strPressedKey == string.Empty)//To Show Popup Only For one time during hover
                                {
                                    if (DoDisplayCondition(ControlId) == true)
                                    {
                                        //Initial Checking before showing popup
                                        bool IsValidButton = false;
                                        // CurrentSettings chooses the filter. MUSTTOKNOWN shows
                                        // only controls whose XML ControlImportance is "1".
                                        // RELATEDTOMYWORK shows only controls already counted more
                                        // than five times. ALL shows every control, and any other
                                        // value shows nothing.
                                        string strCurrentMode = ZalsaVik.Properties.BasicSettings.Default.CurrentSettings;

                                        if (strCurrentMode == "MUSTTOKNOWN" && strControlImportance == "1")
                                        {
                                            IsValidButton = true;
                                        }
                                        else if (strCurrentMode == "RELATEDTOMYWORK")
                                        {
                                            if (ZalsaVik.Properties.TrackSettings.Default[ControlId] != null)
                                            {
                                                // The counter is read before DoTrackCode increments
                                                // it at the end of this call. Starting from 0, the
                                                // first six calls that reach tracking read 0 to 5
                                                // and fail this test, and the seventh reads 6 and
                                                // passes. A stored value that is not a whole number
                                                // makes Int64.Parse throw.
                                                long TrackValue = Int64.Parse(ZalsaVik.Properties.TrackSettings.Default[ControlId].ToString());
                                                //If Balloon Shown Greater than 5 times
                                                if (TrackValue > 5)
                                                {
                                                    IsValidButton = true;
                                                }
                                            }

                                        }
                                        else if (strCurrentMode == "ALL")
                                        {
                                            IsValidButton = true;
                                        }
                                        //Initial Checking before showing popup
                                        if (IsValidButton == true)
                                        {
                                            // Both branches end with a new form. The else branch
                                            // first closes and disposes the current one, so only
                                            // the newest popup stays on screen.
                                            if (objFrmPopup.IsDisposed)
                                            {
                                                objFrmPopup = new FrmShowPopup();
                                                // The four text fields are copied onto the new form
                                                // before Show, so they are in place when it is
                                                // displayed.
                                                objFrmPopup.strDescription = strDescription;
                                                objFrmPopup.strShortCutkey = strShortCutkey;
                                                objFrmPopup.strControlImportance = strControlImportance;
                                                objFrmPopup.strForeColorText = strForeColorText;
                                                // TopMost keeps the popup above the Excel window,
                                                // and BringToFront raises it among the application's
                                                // own windows.
                                                objFrmPopup.TopMost = true;
                                                objFrmPopup.Show();
                                                objFrmPopup.BringToFront();
                                            }
                                            else
                                            {
                                                objFrmPopup.Close();
                                                objFrmPopup.Dispose();
                                                objFrmPopup = new FrmShowPopup();
                                                objFrmPopup.strDescription = strDescription;
                                                objFrmPopup.strShortCutkey = strShortCutkey;
                                                objFrmPopup.strControlImportance = strControlImportance;
                                                objFrmPopup.strForeColorText = strForeColorText;
                                                objFrmPopup.TopMost = true;
                                                objFrmPopup.Show();
                                                objFrmPopup.BringToFront();

                                            }
                                        }
                                        //End
                                    }
                                }
                                else
                                {
                                    // Clearing both flags here lets the next qualifying call reach
                                    // the display checks.
                                    strPressedKey = string.Empty;
                                    IsSheetChanges = false;

                                }
                            }
                        }
                        else
                        {
                            // A ToggleButton call made after a selection change only clears the
                            // flag, so the following toggle call can show a popup.
                            IsSheetChanges = false;
                        }
                    }
                    // Tracking runs for every call that passed the click check, including
                    // unpressed ToggleButton calls and calls that showed no popup. ControlName
                    // holds the same id as ControlId at this point.
                    DoTrackCode(ControlName);
                }
                else
                {
                    strPressedKey = string.Empty;
                    IsSheetChanges = false;
                }
            }
        }
        //DoTrackCode
        private void DoTrackCode(string ControlId)
        {
            // Adds one to the TrackSettings entry named ControlId and saves the settings at once,
            // so a stored 6 becomes 7 on disk. Any exception, such as a non-numeric stored value,
            // is swallowed and the count stays as it was.
            try
            {
                if (ZalsaVik.Properties.TrackSettings.Default[ControlId] != null)
                {
                    //Incrementing user clicking control
                    ZalsaVik.Properties.TrackSettings.Default[ControlId] = Int64.Parse(ZalsaVik.Properties.TrackSettings.Default[ControlId].ToString()) + 1;
                    ZalsaVik.Properties.TrackSettings.Default.Save();
                    //Incrementing user clicking control
                }
            }
            catch (Exception)
            {

            }
        }
        //Get XML Contents
        private void DoGetXMLContents(string ControlName)
        {
            // The XML is read only while DS has no tables; every later call reuses the loaded
            // table without touching the resource.
            if (DS.Tables.Count == 0)
            {
                // The embedded resource name is the default namespace followed by folder and file
                // name, joined by dots.
                using (Stream xmlStream = GetType().Assembly.GetManifestResourceStream("ZalsaVik.XML.ExcelTutor.xml"))
                {
                    DS.ReadXml(xmlStream);
                    // The filter is a DataTable.Select expression. Single quotes in the id are
                    // doubled so the literal stays intact, so Cell's becomes 'Cell''s', and a null
                    // id becomes ''.
                    DataTable DT = DS.Tables[0];

                    //Select the row where ControlName column Equals to controlname
                    DataRow[] Select = DT.Select("ControlName=" + "'" + (ControlName ?? string.Empty).Replace("'", "''") + "'");
                    // If several rows match, the last row's values remain. If none match, the
                    // fields keep the empty values set by DoDisplayCondition.
                    foreach (DataRow dr in Select)
                    {
                        strDescription = dr["ControlDescription"].ToString();
                        strShortCutkey = dr["Shortcutkey"].ToString();
                        strControlImportance = dr["ControlImportance"].ToString();
                        strForeColorText = dr["ForeColorText"].ToString();
                    }

                }
            }
            else
            {
                // Same lookup as in the first-load branch, run against the table already held in
                // DS.
                DataTable DT = DS.Tables[0];

                //Select the row where ControlName column Equals to controlname
                DataRow[] Select = DT.Select("ControlName=" + "'" + (ControlName ?? string.Empty).Replace("'", "''") + "'");
                foreach (DataRow dr in Select)
                {
                    strDescription = dr["ControlDescription"].ToString();
                    strShortCutkey = dr["Shortcutkey"].ToString();
                    strControlImportance = dr["ControlImportance"].ToString();
                    strForeColorText = dr["ForeColorText"].ToString();
                }
            }
        }
        //Decrypt the encrypted Key
        public string Decrypt(string cipherText)
        {
            // Decodes Base64 text and reads the bytes as UTF-16 little-endian through
            // Encoding.Unicode. Input that is not valid Base64 throws FormatException, which the
            // startup catch reports.
            return Encoding.Unicode.GetString(Convert.FromBase64String(cipherText));
        }
        //Button Events
        private void CBarCellPasteButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // Only the accelerator marker is stripped to form the id, so "&Paste" becomes
                // Paste.
                DoShowPopup(Ctrl.Caption.Replace("&", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarCellPasteSpecialButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // "Paste &Special..." loses the ampersand, the dots and the space, giving
                // PasteSpecial.
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarCellInsertButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // The insert handlers ignore the caption and always use CellsInsertDialog, so
                // Cell, Row and Column inserts share one XML row and one counter.
                DoShowPopup("CellsInsertDialog", null, CancelDefault, "Button");
            }
        }

        private void CBarCellDeleteButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // "&Delete..." becomes Delete.
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarCellClearContentsButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // "Clear Co&ntents" becomes ClearContents, the same id the Row and Column handlers
                // produce.
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarCellFilterClearButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {

            if (Ctrl.Caption != null)
            {
                // The filter and sort handlers also strip apostrophes and remove spaces first;
                // "&Clear Filter" becomes ClearFilter.
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarCellReApplyFilterButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // "&Reapply" becomes Reapply.
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarCellFilterBySelectedCellValueButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // "Filter by Selected Cell's &Value" becomes FilterbySelectedCellsValue, keeping
                // the lowercase "by" from the caption, so the XML row must use that exact
                // spelling.
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarCellFilterBySelectedCellColorButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarCellFilterBySelectedCellFontColorButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault, "Button");
            }
        }
        private void CBarCellFilterBySelectedCellIconButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarCellSortZAButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // "Sort &Z to A" becomes SortZtoA.
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarCellSortAZButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarCellSortPutSelectedCellColorOnTopButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // "Put Selected Cell &Color On Top" becomes PutSelectedCellColorOnTop.
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarCellSortPutSelectedCellFontColorOnTopButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault, "Button");
            }
        }
        private void CBarCellSortPutSelectedCellIconOnTopButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault, "Button");
            }
        }
        private void CBarCellSortCustomButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // "Custom &Sort..." becomes CustomSort; this handler strips no apostrophes, which
                // the caption does not contain.
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }
        private void CBarCellInsertCommentButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // "Insert Co&mment" becomes InsertComment, and the delete handler below gives
                // DeleteComment.
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarCellDeleteCommentButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarCellFormatCellsButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // "&Format Cells..." becomes FormatCells, the same id the Row and Column handlers
                // produce.
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }

        //Button Events for Rows CommandBar
        //Row Commeand Bar
        private void CBarRowCutButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // "Cu&t" becomes Cut; the Column cut handler produces the same id, so both share
                // one XML row and one counter.
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarRowCopyButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarRowPasteButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // The Row paste gives Paste, the same id as the Cell and Column paste buttons.
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarRowPasteSpecialButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarRowInsertButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup("CellsInsertDialog", null, CancelDefault, "Button");
            }
        }
        private void CBarRowDeleteButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }
        private void CBarRowClearContentsButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button"); ;
            }
        }
        private void CBarRowFormatCellsButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }

        }
        private void CBarRowHeightButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // "&Row Height..." becomes RowHeight.
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }

        }
        private void CBarRowHideButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // The Row prefix keeps this id apart from the Column handler's: "&Hide" becomes
                // RowHide.
                DoShowPopup("Row" + Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }
        private void CBarRowUnHideButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // "&Unhide" becomes RowUnhide, with the lowercase h taken from the caption.
                DoShowPopup("Row" + Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }

        //Colum Button Ctrl Events
        private void CBarColumnCutButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarColumnCopyButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarColumnPasteButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }
        private void CBarColumnPasteSpecialButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {

            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }
        private void CBarColumnInsertButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup("CellsInsertDialog", null, CancelDefault, "Button");
            }
        }
        private void CBarColumnDeleteButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarColumnClearContentsButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarColumnFormatCellsButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }
        private void CBarColumnWidthButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // "&Column Width..." becomes ColumnWidth without any added prefix.
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarColumnHideButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // "&Hide" becomes ColumnHide, and the unhide handler below gives ColumnUnhide.
                DoShowPopup("Column" + Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }

        private void CBarColumnUnHideButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup("Column" + Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }

        //Buttons Sheet Bar Ctrl Event
        private void CBarStandardFormatPainterButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                // "&Format Painter" becomes FormatPainter.
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault, "Button");
            }
        }
        //Hooks the built-in buttons of the Cell, Row, Column and Standard command bars, found by their captions
        private void DoCustomRightClickFunctionAndCapsSetup()
        {
            // Bars are fetched by name and controls by caption, including the & accelerator
            // marker, so every lookup depends on the captions matching exactly as written.
            CBarCell = Application.CommandBars["Cell"];
            CBarRow = Application.CommandBars["Row"];
            CBarColumn = Application.CommandBars["Column"];
            CBarStandard = Application.CommandBars["Standard"];
            // The Filter and Sort entries of the Cell bar are popups, and their Controls
            // collections are searched for the filter and sort buttons below.
            Microsoft.Office.Core.CommandBarControls CBarCellFilter = ((Microsoft.Office.Core.CommandBarPopup)CBarCell.Controls["Filt&er"]).Controls;
            Microsoft.Office.Core.CommandBarControls CBarCellSort = ((Microsoft.Office.Core.CommandBarPopup)CBarCell.Controls["S&ort"]).Controls;

            // Each pair casts a control to a button, stores it in its field and attaches the Click
            // handler to that stored object.
            CBarCellPasteButton = (Microsoft.Office.Core.CommandBarButton)CBarCell.Controls["&Paste"];
            CBarCellPasteButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellPasteButton_Click);
            CBarCellPasteSpecialButton = (Microsoft.Office.Core.CommandBarButton)CBarCell.Controls["Paste &Special..."];
            CBarCellPasteSpecialButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellPasteSpecialButton_Click);
            CBarCellInsertButton = (Microsoft.Office.Core.CommandBarButton)CBarCell.Controls["&Insert..."];
            CBarCellInsertButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellInsertButton_Click);
            CBarCellDeleteButton = (Microsoft.Office.Core.CommandBarButton)CBarCell.Controls["&Delete..."];
            CBarCellDeleteButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellDeleteButton_Click);
            CBarCellClearContentsButton = (Microsoft.Office.Core.CommandBarButton)CBarCell.Controls["Clear Co&ntents"];
            CBarCellClearContentsButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellClearContentsButton_Click);
            CBarCellFilterClearButton = (Microsoft.Office.Core.CommandBarButton)CBarCellFilter["&Clear Filter"];
            CBarCellFilterClearButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellFilterClearButton_Click);
            CBarCellReApplyFilterButton = (Microsoft.Office.Core.CommandBarButton)CBarCellFilter["&Reapply"];
            CBarCellReApplyFilterButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellReApplyFilterButton_Click);
            CBarCellFilterBySelectedCellValueButton = (Microsoft.Office.Core.CommandBarButton)CBarCellFilter["Filter by Selected Cell's &Value"];
            CBarCellFilterBySelectedCellValueButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellFilterBySelectedCellValueButton_Click);
            CBarCellFilterBySelectedCellColorButton = (Microsoft.Office.Core.CommandBarButton)CBarCellFilter["Filter by Selected Cell's &Color"];
            CBarCellFilterBySelectedCellColorButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellFilterBySelectedCellColorButton_Click);
            CBarCellFilterBySelectedCellFontColorButton = (Microsoft.Office.Core.CommandBarButton)CBarCellFilter["Filter by Selected Cell's &Font Color"];
            CBarCellFilterBySelectedCellFontColorButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellFilterBySelectedCellFontColorButton_Click);
            CBarCellFilterBySelectedCellIconButton = (Microsoft.Office.Core.CommandBarButton)CBarCellFilter["Filter by Selected Cell's &Icon"];
            CBarCellFilterBySelectedCellIconButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellFilterBySelectedCellIconButton_Click);
            CBarCellSortZAButton = (Microsoft.Office.Core.CommandBarButton)CBarCellSort["Sort &Z to A"];
            CBarCellSortZAButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellSortZAButton_Click);
            CBarCellSortAZButton = (Microsoft.Office.Core.CommandBarButton)CBarCellSort["Sort &A to Z"];
            CBarCellSortAZButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellSortAZButton_Click);
            CBarCellSortPutSelectedCellColorOnTopButton = (Microsoft.Office.Core.CommandBarButton)CBarCellSort["Put Selected Cell &Color On Top"];
            CBarCellSortPutSelectedCellColorOnTopButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellSortPutSelectedCellColorOnTopButton_Click);
            CBarCellSortPutSelectedCellFontColorOnTopButton = (Microsoft.Office.Core.CommandBarButton)CBarCellSort["Put Selected &Font Color On Top"];
            CBarCellSortPutSelectedCellFontColorOnTopButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellSortPutSelectedCellFontColorOnTopButton_Click);
            CBarCellSortPutSelectedCellIconOnTopButton = (Microsoft.Office.Core.CommandBarButton)CBarCellSort["Put Selected Cell &Icon On Top"];
            CBarCellSortPutSelectedCellIconOnTopButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellSortPutSelectedCellIconOnTopButton_Click);
            CBarCellSortCustomButton = (Microsoft.Office.Core.CommandBarButton)CBarCellSort["Custom &Sort..."];
            CBarCellSortCustomButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellSortCustomButton_Click);
            CBarCellInsertCommentButton = (Microsoft.Office.Core.CommandBarButton)CBarCell.Controls["Insert Co&mment"];
            CBarCellInsertCommentButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellInsertCommentButton_Click);
            CBarCellDeleteCommentButton = (Microsoft.Office.Core.CommandBarButton)CBarCell.Controls["Delete Co&mment"];
            CBarCellDeleteCommentButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellDeleteCommentButton_Click);
            CBarCellFormatCellsButton = (Microsoft.Office.Core.CommandBarButton)CBarCell.Controls["&Format Cells..."];
            CBarCellFormatCellsButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarCellFormatCellsButton_Click);

            // Row bar captions differ from the Cell bar's in places, for example "&Insert" and
            // "&Delete" have no trailing dots here.
            CBarRowCutButton = (Microsoft.Office.Core.CommandBarButton)CBarRow.Controls["Cu&t"];
            CBarRowCutButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarRowCutButton_Click);
            CBarRowCopyButton = (Microsoft.Office.Core.CommandBarButton)CBarRow.Controls["&Copy"];
            CBarRowCopyButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarRowCopyButton_Click);
            CBarRowPasteButton = (Microsoft.Office.Core.CommandBarButton)CBarRow.Controls["&Paste"];
            CBarRowPasteButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarRowPasteButton_Click);
            CBarRowPasteSpecialButton = (Microsoft.Office.Core.CommandBarButton)CBarRow.Controls["Paste &Special..."];
            CBarRowPasteSpecialButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarRowPasteSpecialButton_Click);
            CBarRowInsertButton = (Microsoft.Office.Core.CommandBarButton)CBarRow.Controls["&Insert"];
            CBarRowInsertButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarRowInsertButton_Click);
            CBarRowDeleteButton = (Microsoft.Office.Core.CommandBarButton)CBarRow.Controls["&Delete"];
            CBarRowDeleteButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarRowDeleteButton_Click);
            CBarRowClearContentsButton = (Microsoft.Office.Core.CommandBarButton)CBarRow.Controls["Clear Co&ntents"];
            CBarRowClearContentsButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarRowClearContentsButton_Click);
            CBarRowFormatCellsButton = (Microsoft.Office.Core.CommandBarButton)CBarRow.Controls["&Format Cells..."];
            CBarRowFormatCellsButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarRowFormatCellsButton_Click);
            CBarRowHeightButton = (Microsoft.Office.Core.CommandBarButton)CBarRow.Controls["&Row Height..."];
            CBarRowHeightButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarRowHeightButton_Click);
            CBarRowHideButton = (Microsoft.Office.Core.CommandBarButton)CBarRow.Controls["&Hide"];
            CBarRowHideButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarRowHideButton_Click);
            CBarRowUnHideButton = (Microsoft.Office.Core.CommandBarButton)CBarRow.Controls["&Unhide"];
            CBarRowUnHideButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarRowUnHideButton_Click);

            // The Column bar uses the same captions as the Row bar except for "&Column Width...".
            CBarColumnCutButton = (Microsoft.Office.Core.CommandBarButton)CBarColumn.Controls["Cu&t"];
            CBarColumnCutButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarColumnCutButton_Click);
            CBarColumnCopyButton = (Microsoft.Office.Core.CommandBarButton)CBarColumn.Controls["&Copy"];
            CBarColumnCopyButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarColumnCopyButton_Click);
            CBarColumnPasteButton = (Microsoft.Office.Core.CommandBarButton)CBarColumn.Controls["&Paste"];
            CBarColumnPasteButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarColumnPasteButton_Click);
            CBarColumnPasteSpecialButton = (Microsoft.Office.Core.CommandBarButton)CBarColumn.Controls["Paste &Special..."];
            CBarColumnPasteSpecialButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarColumnPasteSpecialButton_Click);
            CBarColumnInsertButton = (Microsoft.Office.Core.CommandBarButton)CBarColumn.Controls["&Insert"];
            CBarColumnInsertButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarColumnInsertButton_Click);
            CBarColumnDeleteButton = (Microsoft.Office.Core.CommandBarButton)CBarColumn.Controls["&Delete"];
            CBarColumnDeleteButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarColumnDeleteButton_Click);
            CBarColumnClearContentsButton = (Microsoft.Office.Core.CommandBarButton)CBarColumn.Controls["Clear Co&ntents"];
            CBarColumnClearContentsButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarColumnClearContentsButton_Click);
            CBarColumnFormatCellsButton = (Microsoft.Office.Core.CommandBarButton)CBarColumn.Controls["&Format Cells..."];
            CBarColumnFormatCellsButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarColumnFormatCellsButton_Click);
            CBarColumnWidthButton = (Microsoft.Office.Core.CommandBarButton)CBarColumn.Controls["&Column Width..."];
            CBarColumnWidthButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarColumnWidthButton_Click);
            CBarColumnHideButton = (Microsoft.Office.Core.CommandBarButton)CBarColumn.Controls["&Hide"];
            CBarColumnHideButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarColumnHideButton_Click);
            CBarColumnUnHideButton = (Microsoft.Office.Core.CommandBarButton)CBarColumn.Controls["&Unhide"];
            CBarColumnUnHideButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarColumnUnHideButton_Click);

            // Format Painter is the only button hooked on the Standard bar.
            CBarStandardFormatPainterButton = (Microsoft.Office.Core.CommandBarButton)CBarStandard.Controls["&Format Painter"];
            CBarStandardFormatPainterButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(CBarStandardFormatPainterButton_Click);
        }
        //Read a value from the add-in's registry key
        public string Read(string KeyName)
        {
            // Opens the HKEY_CURRENT_USER subkey named by the RegistryValue setting and returns
            // the named value as text. A missing key returns null. A missing value makes GetValue
            // return null and ToString throw, and the catch also returns null.
            try
            {

                RegistryKey rk = Registry.CurrentUser;
                // OpenSubKey with a single argument opens the key read-only and returns null when
                // it does not exist.
                rk = rk.OpenSubKey(ZalsaVik.Properties.BasicSettings.Default.RegistryValue);
                if (rk != null)
                {
                    return rk.GetValue(KeyName).ToString();
                }
                else
                {
                    return null;
                }

            }
            catch (Exception)
            {
                return null;
            }
        }


    }
}
