/*
 * Supplies Excel's custom ribbon and answers its callbacks. GetCustomUI loads one of two embedded
 * XML layouts, picked by a registry key and a value read through Globals.ThisAddIn. Ribbon_Load
 * keeps the IRibbonUI and a static reference to this instance so later code can invalidate
 * controls. Most handlers intercept Excel's built-in commands: each passes the control id to
 * Globals.ThisAddIn.DoShowPopup, and most then set cancelDefault to false so Excel runs the
 * command itself, while file close closes the workbook here and cancels Excel's own command. The
 * remaining callbacks read and write BasicSettings for the alert duration and the on/off label,
 * and open the settings, shortcut, history and license forms as children of Excel's main window
 * through the Win32 SetParent import.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Core;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using ZalsaVik.Properties;

namespace ZalsaVik
{
    /// <summary>
    /// Office reaches this class and its callbacks through COM, so ComVisible(true) is needed for
    /// IRibbonExtensibility and for the callbacks Office binds by method name.
    /// </summary>
    [ComVisible(true)]
    public class Ribbon : IRibbonExtensibility
    {
        /// <summary>
        /// Created once along with the Ribbon and never replaced in this class; DoSetParent and
        /// DoDisposeParent both reparent this same instance.
        /// </summary>
        private FrmShowPopup objFrmPopup = new FrmShowPopup();
        /// <summary>
        /// These three forms are created up front and then replaced with a fresh instance each time
        /// their ribbon button is clicked. IsDisposed tells whether the user has already closed the
        /// current instance.
        /// </summary>
        private FrmSettings objFrmSettings = new FrmSettings();
        private FrmOtherShortcut objFrmOtherShortcut = new FrmOtherShortcut();
        private FrmHistory objFrmHistory = new FrmHistory();
        /// <summary>
        /// Read only by DoSetParent: when it contains "Visual Basic Editor" the popup is not
        /// parented to Excel's window.
        /// </summary>
        private string strDescription = string.Empty;
        /// <summary>
        /// Set in Ribbon_Load. Every Invalidate and InvalidateControl call below goes through it,
        /// so those callbacks throw NullReferenceException if Ribbon_Load has not run.
        /// </summary>
        private IRibbonUI objRibbon;
        /// <summary>
        /// Static, so code that holds no Ribbon instance can reach the live one, for example to
        /// call DoFreshRibbon; it is null until Ribbon_Load runs.
        /// </summary>
        public static Ribbon objRibbonRef;
                
        /// <summary>
        /// Office calls this to get the ribbon XML. ribbonID is not read, so every ribbon id gets
        /// the same XML, and null comes back when no embedded resource matches.
        /// </summary>
        public string GetCustomUI(string ribbonID)
        {
            return GetResourceText("ZalsaVik.Ribbon.xml");
        }

        // Import Dll to Work ========
        [DllImport("User32", ExactSpelling = true, CharSet = CharSet.Auto)]
        internal static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndParent);
        
        /// <summary>
        /// Returns the text of an embedded resource. When the subkey named by
        /// BasicSettings.Default.RegistryValue exists under HKEY_CURRENT_USER and
        /// Read("EasyVersion") gives non-empty text, the requested name is replaced by the licensed
        /// layout, so the caller's argument is ignored in that case. Example: key present and
        /// version text present gives ZalsaVik.RibbonLicensed.xml; key missing gives
        /// ZalsaVik.Ribbon.xml.
        /// </summary>
        private static string GetResourceText(string resourceName)
        {
            // The key is only tested for null; no value is read from the key itself.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(BasicSettings.Default.RegistryValue);
            if (rk != null)
            {
                string output = string.Empty;
                output = Globals.ThisAddIn.Read("EasyVersion");
                if (output != string.Empty)
                {
                    resourceName = "ZalsaVik.RibbonLicensed.xml";
                }
            }
            // Scanning the full name list lets the comparison below ignore case, which
            // GetManifestResourceStream alone would not do, since it matches names exactly.
            Assembly asm = Assembly.GetExecutingAssembly();
            string[] resourceNames = asm.GetManifestResourceNames();
            for (int i = 0; i < resourceNames.Length; i++)
            {
                // Resource names are compared without regard to case, so "zalsavik.ribbon.xml"
                // also matches. The first match wins.
                if (String.Compare(resourceName, resourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // The using block disposes the reader, and with it the resource stream, after
                    // ReadToEnd returns.
                    using (StreamReader resourceReader = new StreamReader(asm.GetManifestResourceStream(resourceNames[i])))
                    {
                        if (resourceReader != null)
                        {
                            return resourceReader.ReadToEnd();
                        }
                    }
                }
            }
            // Reached only when no resource name matches, so Office receives null instead of XML.
            return null;
        }
           
        /// <summary>
        /// Office calls this load callback once with the IRibbonUI. Exceptions are swallowed;
        /// because objRibbon and objRibbonRef are assigned before Invalidate, a throw from
        /// Invalidate still leaves both set.
        /// </summary>
        public void Ribbon_Load(IRibbonUI objRibbonUI)
        {
            try
            {
                objRibbon = objRibbonUI;
                objRibbonRef = this;
                // Invalidate makes Office call every get callback again, such as the label, text
                // and image getters below.
                objRibbon.Invalidate();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lets other code refresh every control through objRibbonRef. It needs Ribbon_Load to have
        /// run first.
        /// </summary>
        public void DoFreshRibbon()
        {
            objRibbon.Invalidate();
        }

        public void cmdFileClose_Click(IRibbonControl control, ref bool cancelDefault)
        {
            // When only one workbook is open, the active workbook is closed (Excel asks about
            // unsaved changes) and Excel is then quit.
            if (Globals.ThisAddIn.Application.Workbooks.Count == 1)
            {
                // DoShowPopup receives the current cancelDefault by value, so it cannot change the
                // ref parameter; only the assignment at the end of each handler decides whether
                // Excel's own command runs. This holds in every handler.
                Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
                ((Microsoft.Office.Interop.Excel._Workbook)Globals.ThisAddIn.Application.ActiveWorkbook).Close(Type.Missing, Type.Missing, Type.Missing);
                Globals.ThisAddIn.Application.Quit();
            }
            else
            {
                // The cast to _Workbook selects the Close method, since the interop Workbook type
                // also exposes a Close event. Type.Missing leaves SaveChanges, Filename and
                // RouteWorkbook at Excel's defaults.
                Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
                ((Microsoft.Office.Interop.Excel._Workbook)Globals.ThisAddIn.Application.ActiveWorkbook).Close(Type.Missing, Type.Missing, Type.Missing);
            }
            // Excel's own close command is cancelled: the close above has done its work.
            cancelDefault = true;
        }

        /// <summary>
        /// Save only forwards to DoShowPopup and leaves cancelDefault as Office passed it. It is
        /// the one intercepted command here that sets no value.
        /// </summary>
        public void cmdFileSave_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
        }

        /// <summary>
        /// Toggle commands such as bold carry an extra isPressed argument as part of their callback
        /// signature; it is not read.
        /// </summary>
        public void cmdBold_Click(IRibbonControl control, bool isPressed, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            // False lets Excel run its built-in command after DoShowPopup returns. True would
            // suppress the command, as file close does.
            cancelDefault = false;
        }

        /// <summary>
        /// Every non-toggle command below follows this pattern: pass the control id with "Button"
        /// to DoShowPopup, then let Excel proceed. Office binds these callbacks by method name, so
        /// renaming one unbinds it.
        /// </summary>
        public void cmdCopy_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdFillDown_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdFindDialogExcel_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdGoTo_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdReplaceDialog_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdItalic_Click(IRibbonControl control, bool isPressed, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdFillRight_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdUnderline_Click(IRibbonControl control, bool isPressed, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdPaste_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdCut_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdPasteSpecialDialog_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdSheetInsert_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdAutoSum_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdCellStyleNew_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdCommaStyle_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        /// <summary>
        /// Two accounting-format handlers exist, this one and cmdAccountingFormat_Click, and each
        /// forwards only its own control id.
        /// </summary>
        public void cmdAccountingFormatExcel_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdPercentStyle_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdBorderOutside_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdBorderNone_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdCellsInsertDialog_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdCellsDelete_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdBordersAll_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        /// <summary>
        /// The alignment, wrap and merge toggles follow the bold pattern: isPressed is ignored and
        /// cancelDefault is set to false.
        /// </summary>
        public void cmdAlignTopExcel_Click(IRibbonControl control, bool isPressed, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdAlignMiddleExcel_Click(IRibbonControl control, bool isPressed, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdAlignBottomExcel_Click(IRibbonControl control, bool isPressed, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdAlignLeft_Click(IRibbonControl control, bool isPressed, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdAlignCenter_Click(IRibbonControl control, bool isPressed, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdAlignRight_Click(IRibbonControl control, bool isPressed, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdWrapText_Click(IRibbonControl control, bool isPressed, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdMergeCenter_Click(IRibbonControl control, bool isPressed, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdAccountingFormat_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdDecimalsIncrease_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdDecimalsDecrease_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        /// <summary>
        /// Row and column insert and delete commands pass their id in the same way; the command
        /// itself runs in Excel after the call.
        /// </summary>
        public void cmdSheetRowsDelete_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdSheetColumnsDelete_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdSheetRowsInsert_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdSheetColumnsInsert_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdRowHeight_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdRowHeightAutoFit_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdColumnWidth_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdColumnWidthAutoFit_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        /// <summary>
        /// Each clear variant has its own handler, so DoShowPopup can tell them apart by
        /// control.Id.
        /// </summary>
        public void cmdClearAll_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdClearFormats_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdClearContents_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdClearComments_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdGoToSpecial_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdSheetDelete_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdHyperlinkInsert_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdPivotTableInsert_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdCalculateNow_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdCalculateSheet_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdNameDefine_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdNameCreateFromSelection_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        /// <summary>
        /// Show formulas is a toggle, which is why it takes isPressed; the value is unused.
        /// </summary>
        public void cmdShowFormulas_Click(IRibbonControl control, bool isPressed, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdTracePrecedents_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdTraceDependents_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdTraceRemoveAllArrows_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdSpelling_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdReviewDeleteComment_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdRepeat_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdMacroPlay_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdVisualBasic_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdWindowNew_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdWindowsArrangeAll_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdWindowSplitToggle_Click(IRibbonControl control, bool isPressed, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdWindowHide_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdWindowUnhide_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        /// <summary>
        /// Filter is the last toggle-type handler. The sort, table and data-tool handlers after it
        /// take no isPressed.
        /// </summary>
        public void cmdFilter_Click(IRibbonControl control, bool isPressed, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdSortDialog_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdConvertTextToTable_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdRemoveDuplicates_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdDataValidation_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdOutlineGroup_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdOutlineUngroup_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }

        public void cmdOutlineSubtotals_Click(IRibbonControl control, ref bool cancelDefault)
        {
            Globals.ThisAddIn.DoShowPopup(control.Id, null, cancelDefault, "Button");
            cancelDefault = false;
        }
#region main ribbon action

        /// <summary>
        /// Any text other than exactly "5 Secs", including empty or unexpected text, saves "10000".
        /// Every change is saved and then confirmed with a message box.
        /// </summary>
        public void ddlIxnozoDuration_onChange(IRibbonControl control, string text)
        {
            if (text == "5 Secs")
            {
                DoSaveAlertTime("5000");
            }
            else
            {
                DoSaveAlertTime("10000");
            }
        }

        /// <summary>
        /// Maps the stored value back to a label. Only "5000" gives "5 Secs"; anything else,
        /// including an unset value, shows "10 Secs". Each time Office asks for the text, the raw
        /// setting is also copied into Globals.ThisAddIn.Settings.
        /// </summary>
        public string ddlIxnozoDuration_getText(IRibbonControl control)
        {
            string output = BasicSettings.Default.DisplayTime;
            Globals.ThisAddIn.Settings = output;
            if (output == "5000")
            {
                return "5 Secs";
            }
            else
            { 
                return "10 Secs";
            }

        }

        /// <summary>
        /// Save persists the user setting before the modal message box is shown, so the new value
        /// is kept even if the message is dismissed at once.
        /// </summary>
        private void DoSaveAlertTime(string DisplayTime)
        { 
            BasicSettings.Default.DisplayTime = DisplayTime;
            BasicSettings.Default.Save();
            MessageBox.Show("Alert duration changed successfully", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Image getter for the on/off button. When DisplayFlag contains "Turn On" it shows the
        /// turn_off image, otherwise the turn_on image, matching the label getter below. Any other
        /// control id gets null.
        /// </summary>
        public Bitmap DoGetToggleIxnozoTurnOnOffImage(IRibbonControl control)
        {
            switch (control.Id)
            {
                case "btnToggleIxnozoTurnOnOff":
                    string output = BasicSettings.Default.DisplayFlag;
                    if (output.Contains("Turn On"))
                    {
                        return new Bitmap(Properties.Resources.turn_off);
                    }
                    else
                    {
                        return new Bitmap(Properties.Resources.turn_on_32x32);
                    }
            }

            return null;
        }

        /// <summary>
        /// The label names the action opposite to the stored flag. Example: DisplayFlag "Turn On"
        /// gives "Turn Off", while "Turn Off" or anything else gives "Turn On". The "Turn On" test
        /// runs first and Contains is case-sensitive, so "turn on" falls through to the last
        /// branch.
        /// </summary>
        public string btnToggleIxnozoTurnOnOff_getLabel(IRibbonControl control)
        {
            string output = BasicSettings.Default.DisplayFlag;
            if (output.Contains("Turn On"))
            {
                return "Turn Off";
            }
            else if (output.Contains("Turn Off"))
            {
                return "Turn On";
            }
            else
            {
                return "Turn On";
            }

        }

        /// <summary>
        /// Returns a new copy of the shortcut icon only for its own control id and null for any
        /// other. The report and license image getters work the same way.
        /// </summary>
        public Bitmap DoGetToggleIxnozoOtherShortcutImage(IRibbonControl control)
        {
            switch (control.Id)
            {
                case "btnToggleIxnozoOtherShortcut":
                    return new Bitmap(Properties.Resources.shortcut_icon_32x32);
            }

            return null;
        }

        public Bitmap DoGetToggleIxnozoReportImage(IRibbonControl control)
        {
            switch (control.Id)
            {
                case "btnToggleIxnozoReport":
                    return new Bitmap(Properties.Resources.report_32x32);
            }

            return null;
        }
                        
        /// <summary>
        /// Does not change DisplayFlag itself. It opens FrmSettings and then invalidates the whole
        /// ribbon, so the label and image getters read the flag again. Whether the old form was
        /// already closed or is still open, a fresh FrmSettings ends up shown.
        /// </summary>
        public void btnToggleIxnozoTurnOnOff_Click(IRibbonControl control, bool pressed)
        {
            switch (control.Id)
            {
                case "btnToggleIxnozoTurnOnOff":
                    // Excel's Hwnd is its main window handle, cast to IntPtr here so it can be
                    // passed to SetParent.
                    IntPtr ptrExcel = (IntPtr)Globals.ThisAddIn.Application.Hwnd;
                    if (objFrmSettings.IsDisposed)
                    {
                        objFrmSettings = new FrmSettings();
                        // Reading Handle creates the form's window before Show, so SetParent has a
                        // handle to move under Excel's window.
                        SetParent(objFrmSettings.Handle, ptrExcel);
                        objFrmSettings.TopMost = true;
                        objFrmSettings.Show();
                        objFrmSettings.BringToFront();
                    }
                    else
                    {
                        // An open form is closed and disposed before it is replaced, so clicking
                        // again restarts the form and the field never holds two live copies.
                        objFrmSettings.Close();
                        objFrmSettings.Dispose();
                        objFrmSettings = new FrmSettings();
                        SetParent(objFrmSettings.Handle, ptrExcel);
                        objFrmSettings.TopMost = true;
                        objFrmSettings.Show();
                        objFrmSettings.BringToFront();
                    }
                break;
            }
            objRibbon.Invalidate();
        }

        /// <summary>
        /// Same close-and-recreate flow as the settings button, for FrmOtherShortcut; only this
        /// button is invalidated afterwards.
        /// </summary>
        public void btnToggleIxnozoOtherShortcut_Click(IRibbonControl control, bool pressed)
        {
            switch (control.Id)
            {
                case "btnToggleIxnozoOtherShortcut":
                    IntPtr ptrExcel = (IntPtr)Globals.ThisAddIn.Application.Hwnd;
                    if (objFrmOtherShortcut.IsDisposed)
                    {
                        objFrmOtherShortcut = new FrmOtherShortcut();
                        SetParent(objFrmOtherShortcut.Handle, ptrExcel);
                        objFrmOtherShortcut.TopMost = true;
                        objFrmOtherShortcut.Show();
                        objFrmOtherShortcut.BringToFront();
                    }
                    else
                    {
                        objFrmOtherShortcut.Close();
                        objFrmOtherShortcut.Dispose();
                        objFrmOtherShortcut = new FrmOtherShortcut();
                        SetParent(objFrmOtherShortcut.Handle, ptrExcel);
                        objFrmOtherShortcut.TopMost = true;
                        objFrmOtherShortcut.Show();
                        objFrmOtherShortcut.BringToFront();
                    }
                    break;
            }
            objRibbon.InvalidateControl("btnToggleIxnozoOtherShortcut");
        }

        /// <summary>
        /// Same flow again, for FrmHistory, invalidating only the report button.
        /// </summary>
        public void btnToggleIxnozoReport_Click(IRibbonControl control, bool pressed)
        {
            switch (control.Id)
            {
                case "btnToggleIxnozoReport":
                    IntPtr ptrExcel = (IntPtr)Globals.ThisAddIn.Application.Hwnd;
                    if (objFrmHistory.IsDisposed)
                    {
                        objFrmHistory = new FrmHistory();
                        SetParent(objFrmHistory.Handle, ptrExcel);
                        objFrmHistory.TopMost = true;
                        objFrmHistory.Show();
                        objFrmHistory.BringToFront();
                    }
                    else
                    {
                        objFrmHistory.Close();
                        objFrmHistory.Dispose();
                        objFrmHistory = new FrmHistory();
                        SetParent(objFrmHistory.Handle, ptrExcel);
                        objFrmHistory.TopMost = true;
                        objFrmHistory.Show();
                        objFrmHistory.BringToFront();
                    }
                    break;
            }
            objRibbon.InvalidateControl("btnToggleIxnozoReport");
        }

        public Bitmap DoGetToggleIxnozoLicenseImage(IRibbonControl control)
        {
            switch (control.Id)
            {
                case "btnToggleIxnozoLicense":
                    return new Bitmap(Properties.Resources.ActivateNow);
            }

            return null;
        }

        /// <summary>
        /// Opens FrmLicense only when the registry subkey exists and Read("EasyVersion") is empty,
        /// the reverse of the condition that picks the licensed layout in GetResourceText. When the
        /// key is missing or a version is present, the click only invalidates the button.
        /// </summary>
        public void btnToggleIxnozoLicense_Click(IRibbonControl control, bool pressed)
        {
            switch (control.Id)
            {
                case "btnToggleIxnozoLicense":
                    
                    IntPtr ptrExcel = (IntPtr)Globals.ThisAddIn.Application.Hwnd;
                    RegistryKey rk = Registry.CurrentUser.OpenSubKey(BasicSettings.Default.RegistryValue);
                    if (rk != null)
                    {
                        string output = string.Empty;
                        output = Globals.ThisAddIn.Read("EasyVersion");
                        if (output == string.Empty)
                        {
                            // An "Off" alert setting is switched to "On" first, so the check below
                            // passes for both "Off" and "On"; any other value shows no form.
                            if (BasicSettings.Default.LicenseStatusAlert == "Off")
                            {
                                BasicSettings.Default.LicenseStatusAlert = "On";
                            }
                            if (BasicSettings.Default.LicenseStatusAlert == "On")
                            {
                                // A new FrmLicense is created on every qualifying click and no
                                // field keeps it, so earlier instances are not closed here.
                                FrmLicense frmLicense = new FrmLicense();
                                SetParent(frmLicense.Handle, ptrExcel);
                                frmLicense.Show();
                                frmLicense.BringToFront();
                                frmLicense.TopMost = true;
                            }
                        }
                    }
                break;
            }
            
            objRibbon.InvalidateControl("btnToggleIxnozoLicense");
        }
#endregion
#region Dispose parent of Popup Form

        /// <summary>
        /// A parent of IntPtr.Zero makes the popup a top-level window again, detached from Excel's
        /// main window; DoSetParent reverses this.
        /// </summary>
        public void DoDisposeParent()
        {
            SetParent(objFrmPopup.Handle, IntPtr.Zero);
        }

        /// <summary>
        /// Reparents the same popup form under Excel's window unless strDescription contains
        /// "Visual Basic Editor", in which case its parent is left unchanged.
        /// </summary>
        public void DoSetParent()
        {
            if (!strDescription.Contains("Visual Basic Editor"))
            {
                IntPtr ptrExcel = (IntPtr)Globals.ThisAddIn.Application.Hwnd;
                SetParent(objFrmPopup.Handle, ptrExcel);
            }
        }
        #endregion

    }
}
