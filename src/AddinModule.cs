/*
 * Excel add-in module that shows a tip popup when the user runs a built-in command, taking the
 * description and shortcut text from an embedded XML table. Ribbon commands, application events
 * and hooked right-click menu buttons each turn their action into a control id for DoShowPopup.
 * DoShowPopup checks the license fields, mouse button, last key and saved display mode, then shows
 * one FrmShowPopup and counts the use in TrackSettings. AddinInitialize must run first: it decodes
 * a registry value into the three license fields and hooks the menus only when all are set. The
 * key and selection handlers share strPressedKey and IsSheetChanges with DoShowPopup.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Runtime.InteropServices;
using AddinExpress.MSO;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using ZalsaVik.Properties;
namespace ZalsaVik
{
    [ProgId("ZalsaVik.AddinModule")]
    [Guid("9A0C1F4C-A401-425F-A7BB-8A291D8B8B6A")]
    public partial class AddinModule : ADXAddinModule
    {
        

        #region Designer generated code

        /// <summary>
        /// Required by designer
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The COM registration method, it adds/removes the Add-in Express 
        /// registry entries required for the Office Add-in in addition to 
        /// calling the default Register/UnregisterFunction method.
        /// </summary>
        [System.Runtime.InteropServices.ComRegisterFunction]
        public static void AddinRegister(Type t)
        {
            ADXAddinModule.ADXRegister(t);
        }

        /// <summary>
        /// Counterpart of AddinRegister, run when the assembly is unregistered from COM; it removes
        /// what ADXRegister added for the type.
        /// </summary>
        [System.Runtime.InteropServices.ComUnregisterFunction]
        public static void AddinUnregister(Type t)
        {
            ADXAddinModule.ADXUnregister(t);
        }

        /// <summary>
        /// Creates the container on demand if the framework asks for it before one exists.
        /// InitializeComponent later assigns its own new Container to the same field, and every
        /// ribbon component is created with that container.
        /// </summary>
        public override System.ComponentModel.IContainer GetContainer()
        {
            if (this.components == null)
                this.components = new System.ComponentModel.Container();
            return this.components;
        }
        /// <summary>
        /// Adds nothing to the base behaviour; kept as an override point.
        /// </summary>
        public override void UninstallControls()
        {
            base.UninstallControls();
        }

        /// <summary>
        /// Each ADXRibbonCommand below intercepts one built-in Excel control, named by the IdMso
        /// set in InitializeComponent. Its OnAction handler only reports the control id to
        /// DoShowPopup and never touches the cancel argument, so Excel still runs the original
        /// command.
        /// </summary>
        private ADXRibbonCommand FileTab_WindowClose;
        private ADXRibbonCommand FileTab_FileOpen;
        private ADXRibbonCommand FileTab_FileSave;
        private ADXRibbonCommand FileTab_FileClose;
        private ADXRibbonCommand FileTab_FileSaveAs;
        private ADXRibbonCommand FileTab_WindowRestore;
        private ADXRibbonCommand HomeTab_Bold;
        private ADXRibbonCommand HomeTab_Copy;
        private ADXRibbonCommand HomeTab_FillDown;
        private ADXRibbonCommand HomeTab_FindDialogExcel;
        private ADXRibbonCommand HomeTab_GoTo;
        private ADXRibbonCommand HomeTab_ReplaceDialog;
        private ADXRibbonCommand HomeTab_Italic;
        private ADXRibbonCommand HomeTab_FillRight;
        private ADXRibbonCommand HomeTab_Underline;
        private ADXRibbonCommand HomeTab_Paste;
        private ADXRibbonCommand HomeTab_Cut;
        private ADXRibbonCommand HomeTab_SheetInsert;
        private ADXRibbonCommand HomeTab_AutoSum;
        private ADXRibbonCommand HomeTab_CellStyleNew;
        private ADXRibbonCommand HomeTab_CommaStyle;
        private ADXRibbonCommand HomeTab_AccountingFormatExcel;
        private ADXRibbonCommand HomeTab_PercentStyle;
        private ADXRibbonCommand HomeTab_BorderOutside;
        private ADXRibbonCommand HomeTab_BorderNone;
        private ADXRibbonCommand HomeTab_CellsInsertDialog;
        private ADXRibbonCommand HomeTab_CellsDelete;
        private ADXRibbonCommand HomeTab_BordersAll;
        private ADXRibbonCommand HomeTab_AlignTopExcel;
        private ADXRibbonCommand HomeTab_AlignMiddleExcel;
        private ADXRibbonCommand HomeTab_AlignBottomExcel;
        private ADXRibbonCommand HomeTab_AlignLeft;
        private ADXRibbonCommand HomeTab_AlignCenter;
        private ADXRibbonCommand HomeTab_AlignRight;
        private ADXRibbonCommand HomeTab_WrapText;
        private ADXRibbonCommand HomeTab_MergeCenter;
        private ADXRibbonCommand HomeTab_AccountingFormat;
        private ADXRibbonCommand HomeTab_DecimalsIncrease;
        private ADXRibbonCommand HomeTab_DecimalsDecrease;
        private ADXRibbonCommand HomeTab_SheetRowsDelete;
        private ADXRibbonCommand HomeTab_SheetColumnsDelete;
        private ADXRibbonCommand HomeTab_SheetRowsInsert;
        private ADXRibbonCommand HomeTab_SheetColumnsInsert;
        private ADXRibbonCommand HomeTab_RowHeight;
        private ADXRibbonCommand HomeTab_RowHeightAutoFit;
        private ADXRibbonCommand HomeTab_ColumnWidth;
        private ADXRibbonCommand HomeTab_ColumnWidthAutoFit;
        private ADXRibbonCommand HomeTab_ClearAll;
        private ADXRibbonCommand HomeTab_ClearFormats;
        private ADXRibbonCommand HomeTab_ClearContents;
        private ADXRibbonCommand HomeTab_ClearComments;
        private ADXRibbonCommand HomeTab_GoToSpecial;
        private ADXRibbonCommand InsertTab_HyperlinkInsert;
        private ADXRibbonCommand InsertTab_PivotTableInsert;
        private ADXRibbonCommand FormulaTab_CalculateNow;
        private ADXRibbonCommand FormulaTab_CalculateSheet;
        private ADXRibbonCommand FormulaTab_NameDefine;
        private ADXRibbonCommand FormulaTab_NameCreateFromSelection;
        private ADXRibbonCommand FormulaTab_ShowFormulas;
        private ADXRibbonCommand FormulaTab_TracePrecedents;
        private ADXRibbonCommand FormulaTab_TraceDependents;
        private ADXRibbonCommand FormulaTab_TraceRemoveAllArrows;
        private ADXRibbonCommand ReviewTab_Spelling;
        private ADXRibbonCommand ReviewTab_ReviewNewComment;
        private ADXRibbonCommand ReviewTab_ReviewDeleteComment;
        private ADXRibbonCommand ToolBar_Repeat;
        private ADXRibbonCommand ViewTab_MacroPlay;
        private ADXRibbonCommand ViewTab_VisualBasic;
        private ADXRibbonCommand ViewTab_WindowNew;
        private ADXRibbonCommand ViewTab_WindowsArrangeAll;
        private ADXRibbonCommand ViewTab_WindowSplitToggle;
        private ADXRibbonCommand ViewTab_WindowHide;
        private ADXRibbonCommand ViewTab_WindowUnhide;
        private ADXRibbonCommand DataTab_Filter;
        private ADXRibbonCommand DataTab_SortDialog;
        private ADXRibbonCommand DataTab_ConvertTextToTable;
        private ADXRibbonCommand DataTab_RemoveDuplicates;
        private ADXRibbonCommand DataTab_DataValidation;
        private ADXRibbonCommand DataTab_OutlineGroup;
        private ADXRibbonCommand DataTab_OutlineUngroup;
        private ADXRibbonCommand DataTab_OutlineSubtotals;
        /// <summary>
        /// Application-level event source; InitializeComponent wires its new-workbook, selection,
        /// activation, print, new-sheet and resize events to the handlers in this module.
        /// </summary>
        private ADXExcelAppEvents adxExcelEvents;
        private ADXRibbonCommand adxHometab_SheetDelete;
        #region["Global Variables"]
        // Declare a global variables 
        public ADXRibbonTab adxRibbonTab1;
        private ADXRibbonGroup adxRibbonGroup1;
        /// <summary>
        /// On/off button; its caption and image are swapped by DoSaveSettings and
        /// DoSetSettingsValue, and clicking it opens the settings form.
        /// </summary>
        private ADXRibbonButton adxRibbonButton1;
        /// <summary>
        /// Scratch string. DoDisplayCondition stores the DisplayFlag setting in it and
        /// DoSetSettingsValue stores the DisplayTime setting, so its content depends on which ran
        /// last; both read it right after writing.
        /// </summary>
        string Settings = String.Empty;
        /// <summary>
        /// Images keyed by index in InitializeComponent: 0 turn-off, 1 turn-on, 2 register, 3
        /// shortcut, 4 report. The button code picks them by these numbers, so reordering the list
        /// changes which icon appears.
        /// </summary>
        private ImageList imageList;
        private ADXRibbonLabel adxRibbonLabel1;
        /// <summary>
        /// Alert-time choice; item index 0 ("5 Secs") is saved as "5000" and any other index as
        /// "10000" by adxRibbonDropDown1_OnAction.
        /// </summary>
        private ADXRibbonDropDown adxRibbonDropDown1;
        private ADXRibbonItem adxRibbonItem1;
        private ADXRibbonItem adxRibbonItem2;
        private ADXRibbonButton adxRibbonButton2;
        /// <summary>
        /// Activation tab with the single "Activate Now" button; shown when no license value is
        /// stored and hidden once the license fields are parsed.
        /// </summary>
        public ADXRibbonTab adxRibbonTab2;
        private ADXRibbonGroup adxRibbonGroup2;
        private ADXRibbonButton adxRibbonButton4;
        private ADXRibbonCommand HomeTab_PasteSpecialDialog;
        /// <summary>
        /// Stays false until the first WorkbookActivate event and is never reset, so NewWorkbook
        /// shows no popup before any workbook has been activated.
        /// </summary>
        bool NewWorkBookFlag = false;
        /// <summary>
        /// These four strings hold the XML row found for the current control; DoDisplayCondition
        /// clears them and DoGetXMLContents fills them, and DoShowPopup copies them into the popup
        /// form.
        /// </summary>
        string strDescription = String.Empty;
        string strShortCutkey = String.Empty;
        string strControlImportance = String.Empty;
        string strWithVoice = String.Empty;
        string strWatchVideo = String.Empty;
        string VirtualKey = String.Empty;
        public string ValidLicense = String.Empty;
        string strForeColorText = String.Empty;
        /// <summary>
        /// Last control id passed to DoShowPopup; DoTrackCode increments the counter for this id.
        /// </summary>
        string ControlName = String.Empty;
        /// <summary>
        /// Summary of the last key press, written by AddinModule_OnKeyDown: "CtrlOrShift", an arrow
        /// key's numeric code, or empty. A non-empty value suppresses the next toggle-command popup
        /// and is then cleared.
        /// </summary>
        string strPressedKey = String.Empty;
        /// <summary>
        /// These three are filled by AddinInitialize from the decoded registry value; DoShowPopup
        /// returns at once unless all three are non-empty.
        /// </summary>
        public string LicenseKey = String.Empty;
        public string ActivationKey = String.Empty;
        public string ActivationStatus = String.Empty;
        /// <summary>
        /// Result of the last GetLeftButtonState call, kept between calls because some key-state
        /// results leave it unchanged.
        /// </summary>
        bool IsLeftButtonUpFlag = false;
        /// <summary>
        /// Set true by every selection change; a toggle-command popup is skipped while it is true,
        /// and it is cleared by DoShowPopup or by a completed left click in GetLeftButtonState.
        /// </summary>
        bool IsSheetChanges = false;
        /// <summary>
        /// Tip table loaded from the embedded XML on the first lookup and reused afterwards;
        /// Tables[0] must have ControlName, ControlDescription, Shortcutkey, ControlImportance and
        /// ForeColorText columns.
        /// </summary>
        public System.Data.DataSet DS = new DataSet();
        /// <summary>
        /// The single popup instance; DoShowPopup closes and replaces it on every display, so at
        /// most one tip is open at a time.
        /// </summary>
        private FrmShowPopup objFrmPopup = new FrmShowPopup();

        #endregion
        #region["Keyword Highlight"]
        /// <summary>
        /// Built-in right-click menus (Cell, Row, Column) and the Standard bar, fetched by name in
        /// DoCustomRightClickFunctionAndCapsSetup.
        /// </summary>
        private Microsoft.Office.Core.CommandBar CBarCell;
        private Microsoft.Office.Core.CommandBar CBarRow;
        private Microsoft.Office.Core.CommandBar CBarColumn;
        private Microsoft.Office.Core.CommandBar CBarStandard;
        #endregion
        #region["Commandbar events"]
        /// <summary>
        /// Button references are kept in fields so their COM wrappers, and with them the Click
        /// handlers, stay alive; a wrapper held only in a local variable can be collected and its
        /// events stop firing.
        /// </summary>
        private Microsoft.Office.Core.CommandBarButton CBarCellCutButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellCopyButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellPasteButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellPasteSpecialButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellInsertButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellDeleteButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellClearContentsButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellFilterClearButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellReApplyFilterButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellFilterBySelectedCellValueButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellFilterBySelectedCellColorButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellFilterBySelectedCellFontColorButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellFilterBySelectedCellIconButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellSortZAButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellSortAZButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellSortPutSelectedCellColorOnTopButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellSortPutSelectedCellFontColorOnTopButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellSortPutSelectedCellIconOnTopButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellSortCustomButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellInsertCommentButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellDeleteCommentButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarCellFormatCellsButton = null;

        private Microsoft.Office.Core.CommandBarButton CBarRowCutButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarRowCopyButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarRowPasteButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarRowPasteSpecialButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarRowInsertButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarRowDeleteButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarRowClearContentsButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarRowFormatCellsButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarRowHeightButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarRowHideButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarRowUnHideButton = null;

        private Microsoft.Office.Core.CommandBarButton CBarColumnCutButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarColumnCopyButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarColumnPasteButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarColumnPasteSpecialButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarColumnInsertButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarColumnDeleteButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarColumnClearContentsButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarColumnFormatCellsButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarColumnWidthButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarColumnHideButton = null;
        private Microsoft.Office.Core.CommandBarButton CBarColumnUnHideButton = null;

        private Microsoft.Office.Core.CommandBarButton CBarStandardFormatPainterButton = null;

        private ADXRibbonButton adxRibbonButton3;
        #endregion

        public AddinModule()
            : base()
        {
            //
            // You must have to call EnableVisualStyles method 
            // before any control has been created
            // or load within your application.
            //
            System.Windows.Forms.Application.EnableVisualStyles();

            // This call is required by the Component Designer.
            InitializeComponent();

            // Please add any initialization code to the AddinInitialize event handler
        }

        /// <summary>
        /// Disposing the container also disposes every ribbon command, tab, control and the image
        /// list, since each was constructed with this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every component with this.components as owner, then sets each ribbon command's
        /// unique Id, the IdMso of the Excel control it takes over, the Excel workbook ribbon as
        /// target, and its OnAction handler. Commands whose ActionTarget is ToggleButton (Bold,
        /// alignments, WrapText, Filter and others) get extra checks in DoShowPopup. Both custom
        /// tabs start hidden and are placed after the View tab; AddinInitialize decides which one
        /// to show. The module-level AddinInitialize, AddinBeginShutdown and OnKeyDown handlers are
        /// wired last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddinModule));
            this.FileTab_WindowClose = new ADXRibbonCommand(this.components);
            this.FileTab_FileOpen = new ADXRibbonCommand(this.components);
            this.FileTab_FileSave = new ADXRibbonCommand(this.components);
            this.FileTab_FileClose = new ADXRibbonCommand(this.components);
            this.FileTab_FileSaveAs = new ADXRibbonCommand(this.components);
            this.FileTab_WindowRestore = new ADXRibbonCommand(this.components);
            this.HomeTab_Bold = new ADXRibbonCommand(this.components);
            this.HomeTab_Copy = new ADXRibbonCommand(this.components);
            this.HomeTab_FillDown = new ADXRibbonCommand(this.components);
            this.HomeTab_FindDialogExcel = new ADXRibbonCommand(this.components);
            this.HomeTab_GoTo = new ADXRibbonCommand(this.components);
            this.HomeTab_ReplaceDialog = new ADXRibbonCommand(this.components);
            this.HomeTab_Italic = new ADXRibbonCommand(this.components);
            this.HomeTab_FillRight = new ADXRibbonCommand(this.components);
            this.HomeTab_Underline = new ADXRibbonCommand(this.components);
            this.HomeTab_Paste = new ADXRibbonCommand(this.components);
            this.HomeTab_Cut = new ADXRibbonCommand(this.components);
            this.HomeTab_SheetInsert = new ADXRibbonCommand(this.components);
            this.HomeTab_AutoSum = new ADXRibbonCommand(this.components);
            this.HomeTab_CellStyleNew = new ADXRibbonCommand(this.components);
            this.HomeTab_CommaStyle = new ADXRibbonCommand(this.components);
            this.HomeTab_AccountingFormatExcel = new ADXRibbonCommand(this.components);
            this.HomeTab_PercentStyle = new ADXRibbonCommand(this.components);
            this.HomeTab_BorderOutside = new ADXRibbonCommand(this.components);
            this.HomeTab_BorderNone = new ADXRibbonCommand(this.components);
            this.HomeTab_CellsInsertDialog = new ADXRibbonCommand(this.components);
            this.HomeTab_CellsDelete = new ADXRibbonCommand(this.components);
            this.HomeTab_BordersAll = new ADXRibbonCommand(this.components);
            this.HomeTab_AlignTopExcel = new ADXRibbonCommand(this.components);
            this.HomeTab_AlignMiddleExcel = new ADXRibbonCommand(this.components);
            this.HomeTab_AlignBottomExcel = new ADXRibbonCommand(this.components);
            this.HomeTab_AlignLeft = new ADXRibbonCommand(this.components);
            this.HomeTab_AlignCenter = new ADXRibbonCommand(this.components);
            this.HomeTab_AlignRight = new ADXRibbonCommand(this.components);
            this.HomeTab_WrapText = new ADXRibbonCommand(this.components);
            this.HomeTab_MergeCenter = new ADXRibbonCommand(this.components);
            this.HomeTab_AccountingFormat = new ADXRibbonCommand(this.components);
            this.HomeTab_DecimalsIncrease = new ADXRibbonCommand(this.components);
            this.HomeTab_DecimalsDecrease = new ADXRibbonCommand(this.components);
            this.HomeTab_SheetRowsDelete = new ADXRibbonCommand(this.components);
            this.HomeTab_SheetColumnsDelete = new ADXRibbonCommand(this.components);
            this.HomeTab_SheetRowsInsert = new ADXRibbonCommand(this.components);
            this.HomeTab_SheetColumnsInsert = new ADXRibbonCommand(this.components);
            this.HomeTab_RowHeight = new ADXRibbonCommand(this.components);
            this.HomeTab_RowHeightAutoFit = new ADXRibbonCommand(this.components);
            this.HomeTab_ColumnWidth = new ADXRibbonCommand(this.components);
            this.HomeTab_ColumnWidthAutoFit = new ADXRibbonCommand(this.components);
            this.HomeTab_ClearAll = new ADXRibbonCommand(this.components);
            this.HomeTab_ClearFormats = new ADXRibbonCommand(this.components);
            this.HomeTab_ClearContents = new ADXRibbonCommand(this.components);
            this.HomeTab_ClearComments = new ADXRibbonCommand(this.components);
            this.HomeTab_GoToSpecial = new ADXRibbonCommand(this.components);
            this.InsertTab_HyperlinkInsert = new ADXRibbonCommand(this.components);
            this.InsertTab_PivotTableInsert = new ADXRibbonCommand(this.components);
            this.FormulaTab_CalculateNow = new ADXRibbonCommand(this.components);
            this.FormulaTab_CalculateSheet = new ADXRibbonCommand(this.components);
            this.FormulaTab_NameDefine = new ADXRibbonCommand(this.components);
            this.FormulaTab_NameCreateFromSelection = new ADXRibbonCommand(this.components);
            this.FormulaTab_ShowFormulas = new ADXRibbonCommand(this.components);
            this.FormulaTab_TracePrecedents = new ADXRibbonCommand(this.components);
            this.FormulaTab_TraceDependents = new ADXRibbonCommand(this.components);
            this.FormulaTab_TraceRemoveAllArrows = new ADXRibbonCommand(this.components);
            this.ReviewTab_Spelling = new ADXRibbonCommand(this.components);
            this.ReviewTab_ReviewNewComment = new ADXRibbonCommand(this.components);
            this.ReviewTab_ReviewDeleteComment = new ADXRibbonCommand(this.components);
            this.ToolBar_Repeat = new ADXRibbonCommand(this.components);
            this.ViewTab_MacroPlay = new ADXRibbonCommand(this.components);
            this.ViewTab_VisualBasic = new ADXRibbonCommand(this.components);
            this.ViewTab_WindowNew = new ADXRibbonCommand(this.components);
            this.ViewTab_WindowsArrangeAll = new ADXRibbonCommand(this.components);
            this.ViewTab_WindowSplitToggle = new ADXRibbonCommand(this.components);
            this.ViewTab_WindowHide = new ADXRibbonCommand(this.components);
            this.ViewTab_WindowUnhide = new ADXRibbonCommand(this.components);
            this.DataTab_Filter = new ADXRibbonCommand(this.components);
            this.DataTab_SortDialog = new ADXRibbonCommand(this.components);
            this.DataTab_ConvertTextToTable = new ADXRibbonCommand(this.components);
            this.DataTab_RemoveDuplicates = new ADXRibbonCommand(this.components);
            this.DataTab_DataValidation = new ADXRibbonCommand(this.components);
            this.DataTab_OutlineGroup = new ADXRibbonCommand(this.components);
            this.DataTab_OutlineUngroup = new ADXRibbonCommand(this.components);
            this.DataTab_OutlineSubtotals = new ADXRibbonCommand(this.components);
            this.adxExcelEvents = new ADXExcelAppEvents(this.components);
            this.adxHometab_SheetDelete = new ADXRibbonCommand(this.components);
            this.adxRibbonTab1 = new ADXRibbonTab(this.components);
            this.adxRibbonGroup1 = new ADXRibbonGroup(this.components);
            this.adxRibbonButton1 = new ADXRibbonButton(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.adxRibbonLabel1 = new ADXRibbonLabel(this.components);
            this.adxRibbonDropDown1 = new ADXRibbonDropDown(this.components);
            this.adxRibbonItem1 = new ADXRibbonItem(this.components);
            this.adxRibbonItem2 = new ADXRibbonItem(this.components);
            this.adxRibbonButton2 = new ADXRibbonButton(this.components);
            this.adxRibbonButton3 = new ADXRibbonButton(this.components);
            this.adxRibbonTab2 = new ADXRibbonTab(this.components);
            this.adxRibbonGroup2 = new ADXRibbonGroup(this.components);
            this.adxRibbonButton4 = new ADXRibbonButton(this.components);
            this.HomeTab_PasteSpecialDialog = new ADXRibbonCommand(this.components);

            this.FileTab_WindowClose.Id = "FileTab_WindowClose_f86bf6526b47427d85202116f9ccca75";
            this.FileTab_WindowClose.IdMso = "WindowClose";
            this.FileTab_WindowClose.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.FileTab_WindowClose.OnAction += new ADXRibbonCommand_EventHandler(this.FileTab_WindowClose_OnAction);

            this.FileTab_FileOpen.Id = "FileTab_FileOpen_f86bf6526b47427d85202116f9ccca75";
            this.FileTab_FileOpen.IdMso = "FileOpen";
            this.FileTab_FileOpen.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.FileTab_FileOpen.OnAction += new ADXRibbonCommand_EventHandler(this.FileTab_FileOpen_OnAction);

            this.FileTab_FileSave.Id = "FileTab_FileSave_f86bf6526b47427d85202116f9ccca75";
            this.FileTab_FileSave.IdMso = "FileSave";
            this.FileTab_FileSave.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.FileTab_FileSave.OnAction += new ADXRibbonCommand_EventHandler(this.FileTab_FileSave_OnAction);

            this.FileTab_FileClose.Id = "FileTab_FileClose_f86bf6526b47427d85202116f9ccca75";
            this.FileTab_FileClose.IdMso = "FileClose";
            this.FileTab_FileClose.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.FileTab_FileClose.OnAction += new ADXRibbonCommand_EventHandler(this.FileTab_FileClose_OnAction);

            this.FileTab_FileSaveAs.Id = "FileTab_FileSaveAs_f86bf6526b47427d85202116f9ccca75";
            this.FileTab_FileSaveAs.IdMso = "FileSaveAs";
            this.FileTab_FileSaveAs.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.FileTab_FileSaveAs.OnAction += new ADXRibbonCommand_EventHandler(this.FileTab_FileSaveAs_OnAction);

            this.FileTab_WindowRestore.Id = "FileTab_WindowRestore_f86bf6526b47427d85202116f9ccca75";
            this.FileTab_WindowRestore.IdMso = "WindowRestore";
            this.FileTab_WindowRestore.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.FileTab_WindowRestore.OnAction += new ADXRibbonCommand_EventHandler(this.FileTab_WindowRestore_OnAction);

            this.HomeTab_Bold.ActionTarget = ADXRibbonCommandTarget.ToggleButton;
            this.HomeTab_Bold.Id = "HomeTab_Bold_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_Bold.IdMso = "Bold";
            this.HomeTab_Bold.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_Bold.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_Bold_OnAction);

            this.HomeTab_Copy.Id = "HomeTab_Copy_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_Copy.IdMso = "Copy";
            this.HomeTab_Copy.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_Copy.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_Copy_OnAction);

            this.HomeTab_FillDown.Id = "HomeTab_FillDown_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_FillDown.IdMso = "FillDown";
            this.HomeTab_FillDown.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_FillDown.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_FillDown_OnAction);

            this.HomeTab_FindDialogExcel.Id = "HomeTab_FindDialogExcel_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_FindDialogExcel.IdMso = "FindDialogExcel";
            this.HomeTab_FindDialogExcel.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_FindDialogExcel.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_FindDialogExcel_OnAction);

            this.HomeTab_GoTo.Id = "HomeTab_GoTo_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_GoTo.IdMso = "GoTo";
            this.HomeTab_GoTo.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_GoTo.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_GoTo_OnAction);

            this.HomeTab_ReplaceDialog.Id = "HomeTab_ReplaceDialog_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_ReplaceDialog.IdMso = "ReplaceDialog";
            this.HomeTab_ReplaceDialog.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_ReplaceDialog.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_ReplaceDialog_OnAction);

            this.HomeTab_Italic.ActionTarget = ADXRibbonCommandTarget.ToggleButton;
            this.HomeTab_Italic.Id = "HomeTab_Italic_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_Italic.IdMso = "Italic";
            this.HomeTab_Italic.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_Italic.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_Italic_OnAction);

            this.HomeTab_FillRight.Id = "HomeTab_FillRight_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_FillRight.IdMso = "FillRight";
            this.HomeTab_FillRight.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_FillRight.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_FillRight_OnAction);

            this.HomeTab_Underline.ActionTarget = ADXRibbonCommandTarget.ToggleButton;
            this.HomeTab_Underline.Id = "HomeTab_Underline_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_Underline.IdMso = "Underline";
            this.HomeTab_Underline.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_Underline.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_Underline_OnAction);

            this.HomeTab_Paste.Id = "HomeTab_Paste_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_Paste.IdMso = "Paste";
            this.HomeTab_Paste.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_Paste.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_Paste_OnAction);

            this.HomeTab_Cut.Id = "HomeTab_Cut_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_Cut.IdMso = "Cut";
            this.HomeTab_Cut.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_Cut.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_Cut_OnAction);

            this.HomeTab_SheetInsert.Id = "HomeTab_SheetInsert_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_SheetInsert.IdMso = "SheetInsert";
            this.HomeTab_SheetInsert.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_SheetInsert.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_SheetInsert_OnAction);

            this.HomeTab_AutoSum.Id = "HomeTab_AutoSum_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_AutoSum.IdMso = "AutoSum";
            this.HomeTab_AutoSum.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_AutoSum.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_AutoSum_OnAction);

            this.HomeTab_CellStyleNew.Id = "HomeTab_CellStyleNew_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_CellStyleNew.IdMso = "CellStyleNew";
            this.HomeTab_CellStyleNew.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_CellStyleNew.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_CellStyleNew_OnAction);

            this.HomeTab_CommaStyle.Id = "HomeTab_CommaStyle_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_CommaStyle.IdMso = "CommaStyle";
            this.HomeTab_CommaStyle.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_CommaStyle.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_CommaStyle_OnAction);

            this.HomeTab_AccountingFormatExcel.Id = "HomeTab_AccountingFormatExcel_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_AccountingFormatExcel.IdMso = "AccountingFormatExcel";
            this.HomeTab_AccountingFormatExcel.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_AccountingFormatExcel.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_AccountingFormatExcel_OnAction);

            this.HomeTab_PercentStyle.Id = "HomeTab_PercentStyle_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_PercentStyle.IdMso = "PercentStyle";
            this.HomeTab_PercentStyle.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_PercentStyle.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_PercentStyle_OnAction);

            this.HomeTab_BorderOutside.Id = "HomeTab_BorderOutside_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_BorderOutside.IdMso = "BorderOutside";
            this.HomeTab_BorderOutside.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_BorderOutside.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_BorderOutside_OnAction);

            this.HomeTab_BorderNone.Id = "HomeTab_BorderNone_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_BorderNone.IdMso = "BorderNone";
            this.HomeTab_BorderNone.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_BorderNone.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_BorderNone_OnAction);

            this.HomeTab_CellsInsertDialog.Id = "HomeTab_CellsInsertDialog_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_CellsInsertDialog.IdMso = "CellsInsertDialog";
            this.HomeTab_CellsInsertDialog.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_CellsInsertDialog.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_CellsInsertDialog_OnAction);

            this.HomeTab_CellsDelete.Id = "HomeTab_CellsDelete_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_CellsDelete.IdMso = "CellsDelete";
            this.HomeTab_CellsDelete.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_CellsDelete.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_CellsDelete_OnAction);

            this.HomeTab_BordersAll.Id = "HomeTab_BordersAll_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_BordersAll.IdMso = "BordersAll";
            this.HomeTab_BordersAll.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_BordersAll.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_BordersAll_OnAction);

            this.HomeTab_AlignTopExcel.ActionTarget = ADXRibbonCommandTarget.ToggleButton;
            this.HomeTab_AlignTopExcel.Id = "HomeTab_AlignTopExcel_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_AlignTopExcel.IdMso = "AlignTopExcel";
            this.HomeTab_AlignTopExcel.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_AlignTopExcel.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_AlignTopExcel_OnAction);

            this.HomeTab_AlignMiddleExcel.ActionTarget = ADXRibbonCommandTarget.ToggleButton;
            this.HomeTab_AlignMiddleExcel.Id = "HomeTab_AlignMiddleExcel_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_AlignMiddleExcel.IdMso = "AlignMiddleExcel";
            this.HomeTab_AlignMiddleExcel.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_AlignMiddleExcel.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_AlignMiddleExcel_OnAction);

            this.HomeTab_AlignBottomExcel.ActionTarget = ADXRibbonCommandTarget.ToggleButton;
            this.HomeTab_AlignBottomExcel.Id = "HomeTab_AlignBottomExcel_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_AlignBottomExcel.IdMso = "AlignBottomExcel";
            this.HomeTab_AlignBottomExcel.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_AlignBottomExcel.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_AlignBottomExcel_OnAction);

            this.HomeTab_AlignLeft.ActionTarget = ADXRibbonCommandTarget.ToggleButton;
            this.HomeTab_AlignLeft.Id = "HomeTab_AlignLeft_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_AlignLeft.IdMso = "AlignLeft";
            this.HomeTab_AlignLeft.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_AlignLeft.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_AlignLeft_OnAction);

            this.HomeTab_AlignCenter.ActionTarget = ADXRibbonCommandTarget.ToggleButton;
            this.HomeTab_AlignCenter.Id = "HomeTab_AlignCenter_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_AlignCenter.IdMso = "AlignCenter";
            this.HomeTab_AlignCenter.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_AlignCenter.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_AlignCenter_OnAction);

            this.HomeTab_AlignRight.ActionTarget = ADXRibbonCommandTarget.ToggleButton;
            this.HomeTab_AlignRight.Id = "HomeTab_AlignRight_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_AlignRight.IdMso = "AlignRight";
            this.HomeTab_AlignRight.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_AlignRight.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_AlignRight_OnAction);

            this.HomeTab_WrapText.ActionTarget = ADXRibbonCommandTarget.ToggleButton;
            this.HomeTab_WrapText.Id = "HomeTab_WrapText_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_WrapText.IdMso = "WrapText";
            this.HomeTab_WrapText.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_WrapText.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_WrapText_OnAction);

            this.HomeTab_MergeCenter.ActionTarget = ADXRibbonCommandTarget.ToggleButton;
            this.HomeTab_MergeCenter.Id = "HomeTab_MergeCenter_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_MergeCenter.IdMso = "MergeCenter";
            this.HomeTab_MergeCenter.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_MergeCenter.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_MergeCenter_OnAction);

            this.HomeTab_AccountingFormat.Id = "HomeTab_AccountingFormat_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_AccountingFormat.IdMso = "AccountingFormat";
            this.HomeTab_AccountingFormat.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_AccountingFormat.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_AccountingFormat_OnAction);

            this.HomeTab_DecimalsIncrease.Id = "HomeTab_DecimalsIncrease_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_DecimalsIncrease.IdMso = "DecimalsIncrease";
            this.HomeTab_DecimalsIncrease.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_DecimalsIncrease.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_DecimalsIncrease_OnAction);

            this.HomeTab_DecimalsDecrease.Id = "HomeTab_DecimalsDecrease_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_DecimalsDecrease.IdMso = "DecimalsDecrease";
            this.HomeTab_DecimalsDecrease.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_DecimalsDecrease.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_DecimalsDecrease_OnAction);

            this.HomeTab_SheetRowsDelete.Id = "HomeTab_SheetRowsDelete_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_SheetRowsDelete.IdMso = "SheetRowsDelete";
            this.HomeTab_SheetRowsDelete.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_SheetRowsDelete.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_SheetRowsDelete_OnAction);

            this.HomeTab_SheetColumnsDelete.Id = "HomeTab_SheetColumnsDelete_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_SheetColumnsDelete.IdMso = "SheetColumnsDelete";
            this.HomeTab_SheetColumnsDelete.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_SheetColumnsDelete.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_SheetColumnsDelete_OnAction);

            this.HomeTab_SheetRowsInsert.Id = "HomeTab_SheetRowsInsert_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_SheetRowsInsert.IdMso = "SheetRowsInsert";
            this.HomeTab_SheetRowsInsert.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_SheetRowsInsert.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_SheetRowsInsert_OnAction);

            this.HomeTab_SheetColumnsInsert.Id = "HomeTab_SheetColumnsInsert_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_SheetColumnsInsert.IdMso = "SheetColumnsInsert";
            this.HomeTab_SheetColumnsInsert.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_SheetColumnsInsert.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_SheetColumnsInsert_OnAction);

            this.HomeTab_RowHeight.Id = "HomeTab_RowHeight_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_RowHeight.IdMso = "RowHeight";
            this.HomeTab_RowHeight.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_RowHeight.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_RowHeight_OnAction);

            this.HomeTab_RowHeightAutoFit.Id = "HomeTab_RowHeightAutoFit_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_RowHeightAutoFit.IdMso = "RowHeightAutoFit";
            this.HomeTab_RowHeightAutoFit.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_RowHeightAutoFit.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_RowHeightAutoFit_OnAction);

            this.HomeTab_ColumnWidth.Id = "HomeTab_ColumnWidth_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_ColumnWidth.IdMso = "ColumnWidth";
            this.HomeTab_ColumnWidth.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_ColumnWidth.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_ColumnWidth_OnAction);

            this.HomeTab_ColumnWidthAutoFit.Id = "HomeTab_ColumnWidthAutoFit_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_ColumnWidthAutoFit.IdMso = "ColumnWidthAutoFit";
            this.HomeTab_ColumnWidthAutoFit.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_ColumnWidthAutoFit.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_ColumnWidthAutoFit_OnAction);

            this.HomeTab_ClearAll.Id = "HomeTab_ClearAll_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_ClearAll.IdMso = "ClearAll";
            this.HomeTab_ClearAll.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_ClearAll.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_ClearAll_OnAction);

            this.HomeTab_ClearFormats.Id = "HomeTab_ClearFormats_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_ClearFormats.IdMso = "ClearFormats";
            this.HomeTab_ClearFormats.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_ClearFormats.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_ClearFormats_OnAction);

            this.HomeTab_ClearContents.Id = "HomeTab_ClearContents_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_ClearContents.IdMso = "ClearContents";
            this.HomeTab_ClearContents.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_ClearContents.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_ClearContents_OnAction);

            this.HomeTab_ClearComments.Id = "HomeTab_ClearComments_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_ClearComments.IdMso = "ClearComments";
            this.HomeTab_ClearComments.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_ClearComments.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_ClearComments_OnAction);

            this.HomeTab_GoToSpecial.Id = "HomeTab_GoToSpecial_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_GoToSpecial.IdMso = "GoToSpecial";
            this.HomeTab_GoToSpecial.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_GoToSpecial.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_GoToSpecial_OnAction);

            this.InsertTab_HyperlinkInsert.Id = "InsertTab_HyperlinkInsert_f86bf6526b47427d85202116f9ccca75";
            this.InsertTab_HyperlinkInsert.IdMso = "HyperlinkInsert";
            this.InsertTab_HyperlinkInsert.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.InsertTab_HyperlinkInsert.OnAction += new ADXRibbonCommand_EventHandler(this.InsertTab_HyperlinkInsert_OnAction);

            this.InsertTab_PivotTableInsert.Id = "InsertTab_PivotTableInsert_f86bf6526b47427d85202116f9ccca75";
            this.InsertTab_PivotTableInsert.IdMso = "PivotTableInsert";
            this.InsertTab_PivotTableInsert.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.InsertTab_PivotTableInsert.OnAction += new ADXRibbonCommand_EventHandler(this.InsertTab_PivotTableInsert_OnAction);

            this.FormulaTab_CalculateNow.Id = "FormulaTab_CalculateNow_f86bf6526b47427d85202116f9ccca75";
            this.FormulaTab_CalculateNow.IdMso = "CalculateNow";
            this.FormulaTab_CalculateNow.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.FormulaTab_CalculateNow.OnAction += new ADXRibbonCommand_EventHandler(this.FormulaTab_CalculateNow_OnAction);

            this.FormulaTab_CalculateSheet.Id = "FormulaTab_CalculateSheet_f86bf6526b47427d85202116f9ccca75";
            this.FormulaTab_CalculateSheet.IdMso = "CalculateSheet";
            this.FormulaTab_CalculateSheet.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.FormulaTab_CalculateSheet.OnAction += new ADXRibbonCommand_EventHandler(this.FormulaTab_CalculateSheet_OnAction);

            this.FormulaTab_NameDefine.Id = "FormulaTab_NameDefine_f86bf6526b47427d85202116f9ccca75";
            this.FormulaTab_NameDefine.IdMso = "NameDefine";
            this.FormulaTab_NameDefine.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.FormulaTab_NameDefine.OnAction += new ADXRibbonCommand_EventHandler(this.FormulaTab_NameDefine_OnAction);

            this.FormulaTab_NameCreateFromSelection.Id = "FormulaTab_NameCreateFromSelection_f86bf6526b47427d85202116f9ccca75";
            this.FormulaTab_NameCreateFromSelection.IdMso = "NameCreateFromSelection";
            this.FormulaTab_NameCreateFromSelection.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.FormulaTab_NameCreateFromSelection.OnAction += new ADXRibbonCommand_EventHandler(this.FormulaTab_NameCreateFromSelection_OnAction);

            this.FormulaTab_ShowFormulas.ActionTarget = ADXRibbonCommandTarget.ToggleButton;
            this.FormulaTab_ShowFormulas.Id = "FormulaTab_ShowFormulas_f86bf6526b47427d85202116f9ccca75";
            this.FormulaTab_ShowFormulas.IdMso = "ShowFormulas";
            this.FormulaTab_ShowFormulas.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.FormulaTab_ShowFormulas.OnAction += new ADXRibbonCommand_EventHandler(this.FormulaTab_ShowFormulas_OnAction);

            this.FormulaTab_TracePrecedents.Id = "FormulaTab_TracePrecedents_f86bf6526b47427d85202116f9ccca75";
            this.FormulaTab_TracePrecedents.IdMso = "TracePrecedents";
            this.FormulaTab_TracePrecedents.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.FormulaTab_TracePrecedents.OnAction += new ADXRibbonCommand_EventHandler(this.FormulaTab_TracePrecedents_OnAction);

            this.FormulaTab_TraceDependents.Id = "FormulaTab_TraceDependents_f86bf6526b47427d85202116f9ccca75";
            this.FormulaTab_TraceDependents.IdMso = "TraceDependents";
            this.FormulaTab_TraceDependents.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.FormulaTab_TraceDependents.OnAction += new ADXRibbonCommand_EventHandler(this.FormulaTab_TraceDependents_OnAction);

            this.FormulaTab_TraceRemoveAllArrows.Id = "FormulaTab_TraceRemoveAllArrows_f86bf6526b47427d85202116f9ccca75";
            this.FormulaTab_TraceRemoveAllArrows.IdMso = "TraceRemoveAllArrows";
            this.FormulaTab_TraceRemoveAllArrows.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.FormulaTab_TraceRemoveAllArrows.OnAction += new ADXRibbonCommand_EventHandler(this.FormulaTab_TraceRemoveAllArrows_OnAction);

            this.ReviewTab_Spelling.Id = "ReviewTab_Spelling_f86bf6526b47427d85202116f9ccca75";
            this.ReviewTab_Spelling.IdMso = "Spelling";
            this.ReviewTab_Spelling.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.ReviewTab_Spelling.OnAction += new ADXRibbonCommand_EventHandler(this.ReviewTab_Spelling_OnAction);

            this.ReviewTab_ReviewNewComment.Id = "ReviewTab_ReviewNewComment_f86bf6526b47427d85202116f9ccca75";
            this.ReviewTab_ReviewNewComment.IdMso = "ReviewNewComment";
            this.ReviewTab_ReviewNewComment.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.ReviewTab_ReviewNewComment.OnAction += new ADXRibbonCommand_EventHandler(this.ReviewTab_ReviewNewComment_OnAction);

            this.ReviewTab_ReviewDeleteComment.Id = "ReviewTab_ReviewDeleteComment_f86bf6526b47427d85202116f9ccca75";
            this.ReviewTab_ReviewDeleteComment.IdMso = "ReviewDeleteComment";
            this.ReviewTab_ReviewDeleteComment.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.ReviewTab_ReviewDeleteComment.OnAction += new ADXRibbonCommand_EventHandler(this.ReviewTab_ReviewDeleteComment_OnAction);

            this.ToolBar_Repeat.Id = "ToolBar_Repeat_f86bf6526b47427d85202116f9ccca75";
            this.ToolBar_Repeat.IdMso = "Repeat";
            this.ToolBar_Repeat.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.ToolBar_Repeat.OnAction += new ADXRibbonCommand_EventHandler(this.ToolBar_Repeat_OnAction);

            this.ViewTab_MacroPlay.Id = "ViewTab_MacroPlay_f86bf6526b47427d85202116f9ccca75";
            this.ViewTab_MacroPlay.IdMso = "MacroPlay";
            this.ViewTab_MacroPlay.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.ViewTab_MacroPlay.OnAction += new ADXRibbonCommand_EventHandler(this.ViewTab_MacroPlay_OnAction);

            this.ViewTab_VisualBasic.Id = "ViewTab_VisualBasic_f86bf6526b47427d85202116f9ccca75";
            this.ViewTab_VisualBasic.IdMso = "VisualBasic";
            this.ViewTab_VisualBasic.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.ViewTab_VisualBasic.OnAction += new ADXRibbonCommand_EventHandler(this.ViewTab_VisualBasic_OnAction);

            this.ViewTab_WindowNew.Id = "ViewTab_WindowNew_f86bf6526b47427d85202116f9ccca75";
            this.ViewTab_WindowNew.IdMso = "WindowNew";
            this.ViewTab_WindowNew.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.ViewTab_WindowNew.OnAction += new ADXRibbonCommand_EventHandler(this.ViewTab_WindowNew_OnAction);

            this.ViewTab_WindowsArrangeAll.Id = "ViewTab_WindowsArrangeAll_f86bf6526b47427d85202116f9ccca75";
            this.ViewTab_WindowsArrangeAll.IdMso = "WindowsArrangeAll";
            this.ViewTab_WindowsArrangeAll.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.ViewTab_WindowsArrangeAll.OnAction += new ADXRibbonCommand_EventHandler(this.ViewTab_WindowsArrangeAll_OnAction);

            this.ViewTab_WindowSplitToggle.ActionTarget = ADXRibbonCommandTarget.ToggleButton;
            this.ViewTab_WindowSplitToggle.Id = "ViewTab_WindowSplitToggle_f86bf6526b47427d85202116f9ccca75";
            this.ViewTab_WindowSplitToggle.IdMso = "WindowSplitToggle";
            this.ViewTab_WindowSplitToggle.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.ViewTab_WindowSplitToggle.OnAction += new ADXRibbonCommand_EventHandler(this.ViewTab_WindowSplitToggle_OnAction);

            this.ViewTab_WindowHide.Id = "ViewTab_WindowHide_f86bf6526b47427d85202116f9ccca75";
            this.ViewTab_WindowHide.IdMso = "WindowHide";
            this.ViewTab_WindowHide.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.ViewTab_WindowHide.OnAction += new ADXRibbonCommand_EventHandler(this.ViewTab_WindowHide_OnAction);

            this.ViewTab_WindowUnhide.Id = "ViewTab_WindowUnhide_f86bf6526b47427d85202116f9ccca75";
            this.ViewTab_WindowUnhide.IdMso = "WindowUnhide";
            this.ViewTab_WindowUnhide.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.ViewTab_WindowUnhide.OnAction += new ADXRibbonCommand_EventHandler(this.ViewTab_WindowUnhide_OnAction);

            this.DataTab_Filter.ActionTarget = ADXRibbonCommandTarget.ToggleButton;
            this.DataTab_Filter.Id = "DataTab_Filter_f86bf6526b47427d85202116f9ccca75";
            this.DataTab_Filter.IdMso = "Filter";
            this.DataTab_Filter.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.DataTab_Filter.OnAction += new ADXRibbonCommand_EventHandler(this.DataTab_Filter_OnAction);

            this.DataTab_SortDialog.Id = "DataTab_SortDialog_f86bf6526b47427d85202116f9ccca75";
            this.DataTab_SortDialog.IdMso = "SortDialog";
            this.DataTab_SortDialog.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.DataTab_SortDialog.OnAction += new ADXRibbonCommand_EventHandler(this.DataTab_SortDialog_OnAction);

            this.DataTab_ConvertTextToTable.Id = "DataTab_ConvertTextToTable_f86bf6526b47427d85202116f9ccca75";
            this.DataTab_ConvertTextToTable.IdMso = "ConvertTextToTable";
            this.DataTab_ConvertTextToTable.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.DataTab_ConvertTextToTable.OnAction += new ADXRibbonCommand_EventHandler(this.DataTab_ConvertTextToTable_OnAction);

            this.DataTab_RemoveDuplicates.Id = "DataTab_RemoveDuplicates_f86bf6526b47427d85202116f9ccca75";
            this.DataTab_RemoveDuplicates.IdMso = "RemoveDuplicates";
            this.DataTab_RemoveDuplicates.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.DataTab_RemoveDuplicates.OnAction += new ADXRibbonCommand_EventHandler(this.DataTab_RemoveDuplicates_OnAction);

            this.DataTab_DataValidation.Id = "DataTab_DataValidation_f86bf6526b47427d85202116f9ccca75";
            this.DataTab_DataValidation.IdMso = "DataValidation";
            this.DataTab_DataValidation.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.DataTab_DataValidation.OnAction += new ADXRibbonCommand_EventHandler(this.DataTab_DataValidation_OnAction);

            this.DataTab_OutlineGroup.Id = "DataTab_OutlineGroup_f86bf6526b47427d85202116f9ccca75";
            this.DataTab_OutlineGroup.IdMso = "OutlineGroup";
            this.DataTab_OutlineGroup.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.DataTab_OutlineGroup.OnAction += new ADXRibbonCommand_EventHandler(this.DataTab_OutlineGroup_OnAction);

            this.DataTab_OutlineUngroup.Id = "DataTab_OutlineUngroup_f86bf6526b47427d85202116f9ccca75";
            this.DataTab_OutlineUngroup.IdMso = "OutlineUngroup";
            this.DataTab_OutlineUngroup.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.DataTab_OutlineUngroup.OnAction += new ADXRibbonCommand_EventHandler(this.DataTab_OutlineUngroup_OnAction);

            this.DataTab_OutlineSubtotals.Id = "DataTab_OutlineSubtotals_f86bf6526b47427d85202116f9ccca75";
            this.DataTab_OutlineSubtotals.IdMso = "OutlineSubtotals";
            this.DataTab_OutlineSubtotals.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.DataTab_OutlineSubtotals.OnAction += new ADXRibbonCommand_EventHandler(this.DataTab_OutlineSubtotals_OnAction);

            this.adxExcelEvents.NewWorkbook += new ADXHostActiveObject_EventHandler(this.adxExcelEvents_NewWorkbook);
            this.adxExcelEvents.SheetSelectionChange += new ADXExcelSheet_EventHandler(this.adxExcelEvents_SheetSelectionChange);
            this.adxExcelEvents.SheetActivate += new ADXHostActiveObject_EventHandler(this.adxExcelEvents_SheetActivate);
            this.adxExcelEvents.WorkbookActivate += new ADXHostActiveObject_EventHandler(this.adxExcelEvents_WorkbookActivate);
            this.adxExcelEvents.WorkbookBeforePrint += new ADXHostBeforeAction_EventHandler(this.adxExcelEvents_WorkbookBeforePrint);
            this.adxExcelEvents.WorkbookNewSheet += new ADXExcelWorkbook_EventHandler(this.adxExcelEvents_WorkbookNewSheet);
            this.adxExcelEvents.WindowResize += new ADXHostWindow_EventHandler(this.adxExcelEvents_WindowResize);

            this.adxHometab_SheetDelete.Id = "HomeTab_SheetDelete_f86bf6526b47427d85202116f9ccca75";
            this.adxHometab_SheetDelete.IdMso = "SheetDelete";
            this.adxHometab_SheetDelete.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.adxHometab_SheetDelete.OnAction += new ADXRibbonCommand_EventHandler(this.adxHometab_SheetDelete_OnAction);

            this.adxRibbonTab1.Caption = "Ixnozo";
            this.adxRibbonTab1.Controls.Add(this.adxRibbonGroup1);
            this.adxRibbonTab1.Id = "adxRibbonTab_00b7605c47494298948515e05cecc935";
            this.adxRibbonTab1.InsertAfterIdMso = "TabView";
            this.adxRibbonTab1.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.adxRibbonTab1.Visible = false;

            this.adxRibbonGroup1.AutoScale = true;
            this.adxRibbonGroup1.Caption = "Shortcut Tutor";
            this.adxRibbonGroup1.Controls.Add(this.adxRibbonButton1);
            this.adxRibbonGroup1.Controls.Add(this.adxRibbonLabel1);
            this.adxRibbonGroup1.Controls.Add(this.adxRibbonDropDown1);
            this.adxRibbonGroup1.Controls.Add(this.adxRibbonButton2);
            this.adxRibbonGroup1.Controls.Add(this.adxRibbonButton3);
            this.adxRibbonGroup1.Id = "adxRibbonGroup_eb33b26aaa1442d79042418f87145237";
            this.adxRibbonGroup1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonGroup1.Ribbons = ADXRibbons.msrExcelWorkbook;

            this.adxRibbonButton1.Caption = "Turn On ";
            this.adxRibbonButton1.Id = "adxRibbonButton_8f93a888854d4edf993aadaa59ef4b1a";
            this.adxRibbonButton1.Image = 0;
            this.adxRibbonButton1.ImageList = this.imageList;
            this.adxRibbonButton1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButton1.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.adxRibbonButton1.Size = ADXRibbonXControlSize.Large;
            this.adxRibbonButton1.OnClick += new ADXRibbonOnAction_EventHandler(this.adxRibbonButton1_OnClick);

            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "turn-off.png");
            this.imageList.Images.SetKeyName(1, "turn-on-32x32.png");
            this.imageList.Images.SetKeyName(2, "register.png");
            this.imageList.Images.SetKeyName(3, "shortcut-icon-32x32.png");
            this.imageList.Images.SetKeyName(4, "report-32x32.png");

            this.adxRibbonLabel1.Caption = "Show Alert for";
            this.adxRibbonLabel1.Id = "adxRibbonLabel_2370939e7ea547889932b18a0f3a6c3b";
            this.adxRibbonLabel1.Ribbons = ADXRibbons.msrExcelWorkbook;

            this.adxRibbonDropDown1.Id = "adxRibbonDropDown_de6cc1e55964421fa89846bb42766d0f";
            this.adxRibbonDropDown1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonDropDown1.Items.Add(this.adxRibbonItem1);
            this.adxRibbonDropDown1.Items.Add(this.adxRibbonItem2);
            this.adxRibbonDropDown1.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.adxRibbonDropDown1.SelectedItemIndex = 0;
            this.adxRibbonDropDown1.OnAction += new ADXRibbonOnActionSelected_EventHandler(this.adxRibbonDropDown1_OnAction);

            this.adxRibbonItem1.Caption = "5 Secs";
            this.adxRibbonItem1.Id = "adxRibbonItem_ecde6d3199c24ca48fec50b1ac051618";
            this.adxRibbonItem1.ImageTransparentColor = System.Drawing.Color.Transparent;

            this.adxRibbonItem2.Caption = "10 Secs";
            this.adxRibbonItem2.Id = "adxRibbonItem_a1a39a9b6f394800b9ca8ede7477eae2";
            this.adxRibbonItem2.ImageTransparentColor = System.Drawing.Color.Transparent;

            this.adxRibbonButton2.Caption = "Other Shortcut";
            this.adxRibbonButton2.Id = "adxRibbonButton_00daf934b7304105b07d8ab367ad55f0";
            this.adxRibbonButton2.Image = 3;
            this.adxRibbonButton2.ImageList = this.imageList;
            this.adxRibbonButton2.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButton2.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.adxRibbonButton2.Size = ADXRibbonXControlSize.Large;
            this.adxRibbonButton2.OnClick += new ADXRibbonOnAction_EventHandler(this.adxRibbonButton2_OnClick);

            this.adxRibbonButton3.Caption = "Report";
            this.adxRibbonButton3.Id = "adxRibbonButton_3540bbee881a4aff847f59a82a5a944b";
            this.adxRibbonButton3.Image = 4;
            this.adxRibbonButton3.ImageList = this.imageList;
            this.adxRibbonButton3.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButton3.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.adxRibbonButton3.Size = ADXRibbonXControlSize.Large;
            this.adxRibbonButton3.OnClick += new ADXRibbonOnAction_EventHandler(this.adxRibbonButton3_OnClick);

            this.adxRibbonTab2.Caption = "Ixnozo";
            this.adxRibbonTab2.Controls.Add(this.adxRibbonGroup2);
            this.adxRibbonTab2.Id = "adxRibbonTab_3b5f734716d146f7ba01878b3c57f579";
            this.adxRibbonTab2.InsertAfterIdMso = "TabView";
            this.adxRibbonTab2.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.adxRibbonTab2.Visible = false;

            this.adxRibbonGroup2.Caption = "Shortcut";
            this.adxRibbonGroup2.Controls.Add(this.adxRibbonButton4);
            this.adxRibbonGroup2.Id = "adxRibbonGroup_c91167e2cdd94e0a9fdb13b99175693b";
            this.adxRibbonGroup2.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonGroup2.Ribbons = ADXRibbons.msrExcelWorkbook;

            this.adxRibbonButton4.Caption = "Activate Now";
            this.adxRibbonButton4.Id = "adxRibbonButton_d26b019778694219b4802a76dff3acdf";
            this.adxRibbonButton4.Image = 2;
            this.adxRibbonButton4.ImageList = this.imageList;
            this.adxRibbonButton4.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButton4.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.adxRibbonButton4.Size = ADXRibbonXControlSize.Large;
            this.adxRibbonButton4.ToggleButton = true;
            this.adxRibbonButton4.OnClick += new ADXRibbonOnAction_EventHandler(this.adxRibbonButton4_OnClick);

            this.HomeTab_PasteSpecialDialog.Id = "HomeTab_PasteSpecialDialog_f86bf6526b47427d85202116f9ccca75";
            this.HomeTab_PasteSpecialDialog.IdMso = "PasteSpecialDialog";
            this.HomeTab_PasteSpecialDialog.Ribbons = ADXRibbons.msrExcelWorkbook;
            this.HomeTab_PasteSpecialDialog.OnAction += new ADXRibbonCommand_EventHandler(this.HomeTab_PasteSpecialDialog_OnAction);

            this.AddinName = "ZalsaVik";
            this.HandleShortcuts = true;
            this.SupportedApps = ADXOfficeHostApp.ohaExcel;
            this.AddinInitialize += new ADXEvents_EventHandler(this.AddinModule_AddinInitialize);
            this.AddinBeginShutdown += new ADXEvents_EventHandler(this.AddinModule_AddinBeginShutdown);
            this.OnKeyDown += new ADXKeyDown_EventHandler(this.AddinModule_OnKeyDown);
        }

        #endregion
 
        /// <summary>
        /// Casts the framework's current module instance to this class; the result is null if that
        /// instance is some other type.
        /// </summary>
        public static AddinModule CurrentInstance
        {
            get
            {
                return AddinExpress.MSO.ADXAddinModule.CurrentInstance as AddinModule;
            }
        }
        // This method returns an object that provides access to the Excel running instance

        #region Default Code

        public Microsoft.Office.Interop.Excel._Application ExcelApp
        {
            // Host application cast to the Excel interface; null when the host is not Excel, and
            // every member that reads Hwnd, Version, CommandBars or ActiveWindow depends on it.
            get
            {
                return this.HostApplication as Microsoft.Office.Interop.Excel._Application;
            }
        }

        /// <summary>
        /// Win32 SetParent, used to make the add-in's forms child windows of Excel's main window
        /// (and, with IntPtr.Zero, to detach the popup again).
        /// </summary>
        [DllImport("User32", CharSet = CharSet.Auto, ExactSpelling = true)]
        internal static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndParent);

        /// <summary>
        /// Opens the settings form modelessly, makes it a child of Excel's window and keeps it on
        /// top; a new form is created on each click.
        /// </summary>
        private void adxRibbonButton1_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            IntPtr excelHandle = (IntPtr)ExcelApp.Hwnd;
            FrmSettings objFrmSettings = new FrmSettings(this);
            SetParent(objFrmSettings.Handle, excelHandle);
            objFrmSettings.Show();
            objFrmSettings.BringToFront();
            objFrmSettings.TopMost = true;
        }
        /// <summary>
        /// Same window handling as the settings button, for the other-shortcut form.
        /// </summary>
        private void adxRibbonButton2_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            IntPtr excelHandle = (IntPtr)ExcelApp.Hwnd;
            FrmOtherShortcut objFrmOtherShortcut = new FrmOtherShortcut(this);
            SetParent(objFrmOtherShortcut.Handle, excelHandle);
            objFrmOtherShortcut.Show();
            objFrmOtherShortcut.BringToFront();
            objFrmOtherShortcut.TopMost = true;
        }

        /// <summary>
        /// Same window handling again, for the history (report) form.
        /// </summary>
        private void adxRibbonButton3_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            IntPtr excelHandle = (IntPtr)ExcelApp.Hwnd;
            FrmHistory objFrmHistory = new FrmHistory(this);
            SetParent(objFrmHistory.Handle, excelHandle);
            objFrmHistory.Show();
            objFrmHistory.BringToFront();
            objFrmHistory.TopMost = true;
        }

        /// <summary>
        /// Shows the license form only when the product registry key exists and its EasyVersion
        /// value is missing or empty. If LicenseStatusAlert was "Off" it is first switched to "On"
        /// in memory (not saved here), so the second check then passes and the form is shown in
        /// both cases; the activation tab is made visible either way.
        /// </summary>
        private void adxRibbonButton4_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            IntPtr excelHandle = (IntPtr)ExcelApp.Hwnd;
            RegistryKey productKey = Registry.CurrentUser.OpenSubKey(BasicSettings.Default.RegistryValue, false);
            if (productKey != null)
            {
                String EasyVersion = String.Empty;
                EasyVersion = Read("EasyVersion");
                if (String.IsNullOrEmpty(EasyVersion))
                {
                    if (BasicSettings.Default.LicenseStatusAlert == "Off")
                    {
                        BasicSettings.Default.LicenseStatusAlert = "On";
                        adxRibbonTab2.Visible = true;
                    }
                    if (BasicSettings.Default.LicenseStatusAlert == "On")
                    {
                        FrmLicense objFrmLicense = new FrmLicense(this);
                        SetParent(objFrmLicense.Handle, excelHandle);
                        objFrmLicense.Show();
                        objFrmLicense.BringToFront();
                        objFrmLicense.TopMost = true;
                        adxRibbonTab2.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Updates only the on/off button, not the stored settings. A value containing "Turn On"
        /// gives the caption "Turn Off" with image 0, and "Turn Off" gives "Turn On" with image 1.
        /// "Turn On" is tested first, so a value containing both is treated as on; a value
        /// containing neither changes nothing.
        /// </summary>
        public void DoSaveSettings(String SettingsValue)
        {
            if (SettingsValue.Contains("Turn On"))
            {

                adxRibbonButton1.Caption = "Turn Off";
                adxRibbonButton1.ImageList = imageList;
                adxRibbonButton1.Image = 0;

            }
            else if (SettingsValue.Contains("Turn Off"))
            {
                adxRibbonButton1.Caption = "Turn On";
                adxRibbonButton1.ImageList = imageList;
                adxRibbonButton1.Image = 1;
            }


        }
        /// <summary>
        /// Reads the control's SelectedItemIndex property rather than the selectedIndex argument;
        /// index 0 saves 5000 milliseconds and every other index saves 10000.
        /// </summary>
        private void adxRibbonDropDown1_OnAction(object sender, IRibbonControl control, string selectedId, int selectedIndex)
        {
            if (adxRibbonDropDown1.SelectedItemIndex == 0)
            {
                DoSaveAlertTime("5000");
            }
            else
            {
                DoSaveAlertTime("10000");
            }
        }
        #region["Display PopUp"]
        /// <summary>
        /// Stores the duration as a string of milliseconds, saves settings at once and confirms
        /// each change with a message box.
        /// </summary>
        private void DoSaveAlertTime(String DisplayTime)
        {
            BasicSettings.Default.DisplayTime = DisplayTime;
            BasicSettings.Default.Save();
            MessageBox.Show("Alert duration changed successfully", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Returns true only when the saved DisplayFlag contains "Turn On". The tip fields are
        /// cleared before the lookup, so a control id with no XML row leaves them empty instead of
        /// carrying the previous control's text; the result is still true in that case.
        /// </summary>
        private bool DoDisplayCondition(String ControlId)
        {
            bool blFlag = false;

            Settings = BasicSettings.Default.DisplayFlag;
            if (Settings.Contains("Turn On"))
            {

                strDescription = String.Empty;
                strShortCutkey = String.Empty;
                strControlImportance = String.Empty;
                strForeColorText = String.Empty;
                DoGetXMLContents(ControlId);
                blFlag = true;
            }


            return blFlag;
        }

        /// <summary>
        /// Central gate for every tip. It runs only with all three license fields set and only
        /// after the left mouse button reports a completed press; otherwise the key and selection
        /// state is reset. Excel events and menu buttons pass a null sender and are treated as
        /// "Button". A toggle command counts only when pressed is true, so switching it off shows
        /// nothing. Whatever happens to the popup, a passing click is counted by DoTrackCode.
        /// </summary>
        public void DoShowPopup(String ControlId, object sender, bool pressed)
        {
            if ((LicenseKey != String.Empty && ActivationKey != String.Empty) && ActivationStatus != String.Empty)
            {
                if (DoGetMouseClick())
                {
                    ControlName = ControlId;
                    String Actiontarget = String.Empty;
                    if (sender != null)
                    {
                        ADXRibbonCommand objADXRibbonCommand = (ADXRibbonCommand)sender;
                        Actiontarget = objADXRibbonCommand.ActionTarget.ToString();
                    }
                    else
                    {
                        Actiontarget = "Button";
                    }


                    // Action targets other than "Button" and "ToggleButton", and toggles being
                    // released, skip the popup but still reach DoTrackCode below.
                    if ((Actiontarget == "ToggleButton" && pressed) || Actiontarget == "Button")
                    {
                        // Plain buttons clear the key and selection state here, so the key and
                        // selection suppression below applies only to toggle commands.
                        if (Actiontarget == "Button")
                        {
                            strPressedKey = "";
                            IsSheetChanges = false;
                        }
                        // A result of 1 in GetLeftButtonState clears IsSheetChanges, so this
                        // branch sees true only when the mouse check returned a flag kept from an
                        // earlier call.
                        if (!IsSheetChanges)
                        {
                            // For toggles the cursor must be less than 130 pixels from the top of
                            // the screen; clicks lower down show no popup and leave strPressedKey
                            // as it is.
                            if ((Actiontarget == "ToggleButton" && System.Windows.Forms.Cursor.Position.Y < 130) || Actiontarget == "Button")
                            {
                                // A pending Ctrl/Shift or arrow key blocks this one popup; the
                                // else branch then clears it so the next click can show.
                                if (strPressedKey == String.Empty)
                                {
                                    if (DoDisplayCondition(ControlId))
                                    {
                                        bool IsPossibleToShow = false;
                                        string DisplayType = BasicSettings.Default.CurrentSettings;
                                        // "MUSTTOKNOWN" shows only rows whose ControlImportance is
                                        // "1"; "RELATEDTOMYWORK" shows only controls used often;
                                        // "ALL" shows every control; any other saved value shows
                                        // nothing.
                                        if (DisplayType == "MUSTTOKNOWN" && strControlImportance == "1")
                                        {
                                            IsPossibleToShow = true;
                                        }
                                        else if (DisplayType == "RELATEDTOMYWORK")
                                        {
                                            if (TrackSettings.Default[ControlId] != null)
                                            {
                                                long currentTrackCount = long.Parse(TrackSettings.Default[ControlId].ToString());
                                                // The count is read before this click is added, so a
                                                // stored count of 5 shows nothing and becomes 6, and
                                                // the next click sees 6 > 5 and shows the tip.
                                                if (currentTrackCount > 5)
                                                {
                                                    IsPossibleToShow = true;
                                                }
                                            }
                                        }
                                        else if (DisplayType == "ALL")
                                        {
                                            IsPossibleToShow = true;
                                        }

                                        if (IsPossibleToShow)
                                        {
                                            // Both branches end with a new form holding the
                                            // current tip fields; an open popup is closed and
                                            // disposed first, so repeated clicks replace the tip
                                            // rather than stack it.
                                            if (objFrmPopup.IsDisposed)
                                            {
                                                objFrmPopup = new FrmShowPopup();
                                                objFrmPopup.strDescription = strDescription;
                                                objFrmPopup.strShortCutkey = strShortCutkey;
                                                objFrmPopup.strControlImportance = strControlImportance;
                                                objFrmPopup.strForeColorText = strForeColorText;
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
                                    }
                                }
                                else
                                {
                                    strPressedKey = String.Empty;
                                    IsSheetChanges = false;
                                }


                            }
                        }
                        else
                        {
                            IsSheetChanges = false;
                        }
                    }

                    // Runs for every click that passed the license and mouse checks, including
                    // ones that showed nothing.
                    DoTrackCode(ControlName);

                }
                else
                {
                    strPressedKey = String.Empty;
                    IsSheetChanges = false;
                }



            }
        }

        /// <summary>
        /// Adds one to the stored count for the control, but only if TrackSettings already holds a
        /// value for that id, and saves after each increment. Any error, such as a non-numeric
        /// stored value, is swallowed so counting never interrupts the user's command.
        /// </summary>
        private void DoTrackCode(String ControlId)
        {
            try
            {
                if (TrackSettings.Default[ControlId] != null)
                {
                    TrackSettings.Default[ControlId] = long.Parse(TrackSettings.Default[ControlId].ToString()) + 1;
                    TrackSettings.Default.Save();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passing IntPtr.Zero as the new parent turns the popup back into a top-level window.
        /// </summary>
        public void DoDisposeParent()
        {
            SetParent(objFrmPopup.Handle, IntPtr.Zero);
        }

        /// <summary>
        /// Makes the popup a child of Excel's window unless its description mentions "Visual Basic
        /// Editor"; in that case the popup stays top-level.
        /// </summary>
        public void DoSetParent()
        {
            if (!strDescription.Contains("Visual Basic Editor"))
            {
                IntPtr excelHandle = (IntPtr)ExcelApp.Hwnd;
                SetParent(objFrmPopup.Handle, excelHandle);
            }
        }

        #endregion

        /// <summary>
        /// On the first call, loads the embedded resource named here into DS; later calls reuse
        /// Tables[0]. Single quotes in the id are doubled so they stay inside the DataTable.Select
        /// string literal, and a null id becomes an empty literal. If several rows match, the last
        /// one's values win; if none match, the four fields keep what the caller left in them.
        /// </summary>
        private void DoGetXMLContents(String ControlName)
        {
            if (DS.Tables.Count == 0)
            {
                using (System.IO.Stream xmlStream = this.GetType().Assembly.GetManifestResourceStream("ZalsaVik.XML.ExcelTutor.xml"))
                {
                    DS.ReadXml(xmlStream);
                    System.Data.DataTable dt = DS.Tables[0];
                    System.Data.DataRow[] drr = dt.Select("ControlName='" + (ControlName ?? String.Empty).Replace("'", "''") + "'");
                    foreach (System.Data.DataRow dr in drr)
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
                System.Data.DataTable dt = DS.Tables[0];
                System.Data.DataRow[] drr = dt.Select("ControlName='" + (ControlName ?? String.Empty).Replace("'", "''") + "'");
                foreach (System.Data.DataRow dr in drr)
                {
                    strDescription = dr["ControlDescription"].ToString();
                    strShortCutkey = dr["Shortcutkey"].ToString();
                    strControlImportance = dr["ControlImportance"].ToString();
                    strForeColorText = dr["ForeColorText"].ToString();
                }
            }
        }
        #region"KeyDown"
        /// <summary>
        /// Only the final strPressedKey matters to DoShowPopup: the branches below overwrite
        /// whatever the character conversion produced.
        /// </summary>
        private void AddinModule_OnKeyDown(object sender, ADXKeyDownEventArgs e)
        {
            // The key code is turned into its character, for example 65 becomes "A"; only a space
            // code splits into two parts, both empty.
            String VirtualKeyValue = Convert.ToChar(e.VirtualKey).ToString();
            String[] CheckedKeyValue = VirtualKeyValue.Split(' ');

            if (CheckedKeyValue.Length > 1)
            {
                strPressedKey = CheckedKeyValue[1].Replace("'", "");
            }
            else if (CheckedKeyValue.Length > 0)
            {
                strPressedKey = CheckedKeyValue[0].Replace("'", "");
            }

            // Ctrl or Shift held gives "CtrlOrShift"; an arrow gives its decimal key code, for
            // example Left gives "37"; every other key clears the value. Either non-empty result
            // blocks the next toggle-command popup.
            if (e.Ctrl || e.Shift)
            {
                strPressedKey = "CtrlOrShift";
            }
            else if (e.VirtualKey == (int)Keys.Left || e.VirtualKey == (int)Keys.Up || e.VirtualKey == (int)Keys.Right || e.VirtualKey == (int)Keys.Down)
            {
                strPressedKey = e.VirtualKey.ToString();

            }
            else
            {
                strPressedKey = "";
            }
        }
        #endregion
        #region "Shortcut Functions"

        /// <summary>
        /// Every new sheet, however it was added, is reported under the "SheetInsert" id with a
        /// null sender, so it follows the plain-button path.
        /// </summary>
        private void adxExcelEvents_WorkbookNewSheet(object sender, object workbook, object sheet)
        {


            DoShowPopup("SheetInsert", null, true);


        }

        /// <summary>
        /// The window state enum is compared through its name text; the minimized and maximized
        /// states map to two tip ids, and a normal (restored) window shows nothing here.
        /// </summary>
        private void adxExcelEvents_WindowResize(object sender, object hostObj, object window)
        {
            if (ExcelApp.ActiveWindow.WindowState.ToString().Contains("xlMinimized"))
            {
                DoShowPopup("WindowMinimize", null, true);
            }
            else if (ExcelApp.ActiveWindow.WindowState.ToString().Contains("xlMaximized"))
            {
                DoShowPopup("WindowMaximize", null, true);
            }

        }
        /// <summary>
        /// control.Id identifies the built-in control that was clicked and becomes the ControlName
        /// looked up in the XML; the event args are left untouched, so the original command still
        /// runs.
        /// </summary>
        private void FileTab_WindowClose_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        /// <summary>
        /// Reports "FileNew" only after NewWorkBookFlag has been set by an earlier workbook
        /// activation.
        /// </summary>
        private void adxExcelEvents_NewWorkbook(object sender, object hostObj)
        {
            if (NewWorkBookFlag)
            {
                DoShowPopup("FileNew", null, true);
            }
        }
        #endregion
        /// <summary>
        /// Arms the new-workbook tip; nothing sets the flag back to false.
        /// </summary>
        private void adxExcelEvents_WorkbookActivate(object sender, object hostObj)
        {
            NewWorkBookFlag = true;
        }


        /// <summary>
        /// Printing is not cancelled; the event only triggers the "FilePrintQuick" tip.
        /// </summary>
        private void adxExcelEvents_WorkbookBeforePrint(object sender, ADXHostBeforeActionEventArgs e)
        {
            DoShowPopup("FilePrintQuick", null, true);
        }

        /// <summary>
        /// Each ribbon OnAction handler from here on does the same as FileTab_WindowClose_OnAction;
        /// only the command it is wired to differs.
        /// </summary>
        private void FileTab_FileOpen_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void FileTab_FileSave_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void FileTab_FileClose_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void FileTab_FileSaveAs_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void FileTab_WindowRestore_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        /// <summary>
        /// Bold is a toggle command, so a tip appears only when pressed is true, no key or
        /// selection change is pending and the cursor is near the top of the screen.
        /// </summary>
        private void HomeTab_Bold_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_Copy_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_FillDown_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_FindDialogExcel_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_GoTo_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_ReplaceDialog_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_Italic_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_FillRight_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_Underline_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_Paste_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }
        private void HomeTab_Cut_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }
        private void HomeTab_PasteSpecialDialog_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_SheetInsert_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_AutoSum_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_CellStyleNew_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_CommaStyle_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_AccountingFormatExcel_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_PercentStyle_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_BorderOutside_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_BorderNone_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_CellsInsertDialog_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_CellsDelete_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_BordersAll_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_AlignTopExcel_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_AlignMiddleExcel_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_AlignBottomExcel_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_AlignLeft_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_AlignCenter_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_AlignRight_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_WrapText_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_MergeCenter_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_AccountingFormat_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_DecimalsIncrease_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_DecimalsDecrease_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_SheetRowsDelete_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_SheetColumnsDelete_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_SheetRowsInsert_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_SheetColumnsInsert_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_RowHeight_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_RowHeightAutoFit_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_ColumnWidth_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_ColumnWidthAutoFit_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_ClearAll_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_ClearFormats_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_ClearContents_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_ClearComments_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void HomeTab_GoToSpecial_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        /// <summary>
        /// Wired to the SheetDelete command; despite the field's different prefix it reports
        /// control.Id like the other handlers.
        /// </summary>
        private void adxHometab_SheetDelete_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void InsertTab_HyperlinkInsert_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void InsertTab_PivotTableInsert_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void FormulaTab_CalculateNow_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void FormulaTab_CalculateSheet_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void FormulaTab_NameDefine_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void FormulaTab_NameCreateFromSelection_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        /// <summary>
        /// ShowFormulas is a toggle, so turning formula display off never shows a tip.
        /// </summary>
        private void FormulaTab_ShowFormulas_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void FormulaTab_TracePrecedents_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void FormulaTab_TraceDependents_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void FormulaTab_TraceRemoveAllArrows_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void ReviewTab_Spelling_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void ReviewTab_ReviewNewComment_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void ReviewTab_ReviewDeleteComment_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void ToolBar_Repeat_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void ViewTab_MacroPlay_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void ViewTab_VisualBasic_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void ViewTab_WindowNew_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void ViewTab_WindowsArrangeAll_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void ViewTab_WindowSplitToggle_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void ViewTab_WindowHide_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void ViewTab_WindowUnhide_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        /// <summary>
        /// Filter is a toggle as well; only turning the filter on can show a tip.
        /// </summary>
        private void DataTab_Filter_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void DataTab_SortDialog_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void DataTab_ConvertTextToTable_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void DataTab_RemoveDuplicates_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void DataTab_DataValidation_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void DataTab_OutlineGroup_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void DataTab_OutlineUngroup_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        private void DataTab_OutlineSubtotals_OnAction(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e)
        {
            DoShowPopup(control.Id, sender, pressed);
        }

        /// <summary>
        /// Closes the last popup if it is still alive so it does not outlast the add-in; the other
        /// forms are left to Windows Forms.
        /// </summary>
        private void AddinModule_AddinBeginShutdown(object sender, EventArgs e)
        {
            if (!objFrmPopup.IsDisposed)
            {
                objFrmPopup.Close();
                objFrmPopup.Dispose();
            }
        }

        /// <summary>
        /// Loads the saved alert time and on/off state into the ribbon controls, then shows the
        /// tutor tab and hides the activation tab.
        /// </summary>
        public void DoInitialSetup()
        {

            DoSetSettingsValue();
            adxRibbonTab1.Visible = true;
            adxRibbonTab2.Visible = false;


        }
        /// <summary>
        /// Activation-only layout: tutor tab hidden, activation tab shown.
        /// </summary>
        public void DoInitialBuyLicSetup()
        {
            adxRibbonTab1.Visible = false;
            adxRibbonTab2.Visible = true;
        }
        /// <summary>
        /// Same tab layout as DoInitialSetup, without reloading the saved settings into the
        /// controls.
        /// </summary>
        public void DoInitialValidLicSetup()
        {
            adxRibbonTab1.Visible = true;
            adxRibbonTab2.Visible = false;
        }

        /// <summary>
        /// Decodes Base64 and reads the bytes as UTF-16LE text; for example "QQA=" gives bytes 0x41
        /// 0x00, which is "A". Input that is not valid Base64 throws, and AddinInitialize's inner
        /// catch reports it.
        /// </summary>
        public string Decrypt(string cipherText)
        {
            return System.Text.Encoding.Unicode.GetString(Convert.FromBase64String(cipherText));
        }
        /// <summary>
        /// Startup path. Both tabs are hidden first; with no product registry key nothing else
        /// happens, so no popups ever appear. Version "15.0" gets an upper-case tab caption. With
        /// no stored EasyVersion value, the license form or the activation tab is shown depending
        /// on LicenseStatusAlert. Otherwise the tutor tab is shown and the value is decoded and
        /// parsed; the menus are hooked only if all three license fields end up non-empty. Any
        /// exception is shown to the user as a message box with its full text.
        /// </summary>
        private void AddinModule_AddinInitialize(object sender, EventArgs e)
        {
            IntPtr excelHandle = (IntPtr)ExcelApp.Hwnd;
            adxRibbonTab1.Visible = false;
            adxRibbonTab2.Visible = false;

            try
            {
                RegistryKey productKey = Registry.CurrentUser.OpenSubKey(BasicSettings.Default.RegistryValue, false);
                if (productKey != null)
                {
                    String EasyVersion = String.Empty;
                    EasyVersion = Read("EasyVersion");
                    if (ExcelApp.Version == "15.0")
                    {
                        adxRibbonTab1.Caption = "IXNOZO";
                        adxRibbonTab2.Caption = "IXNOZO";

                    }
                    else
                    {
                        adxRibbonTab1.Caption = "Ixnozo";
                        adxRibbonTab2.Caption = "Ixnozo";
                    }
                    if (String.IsNullOrEmpty(EasyVersion))
                    {
                        if (BasicSettings.Default.LicenseStatusAlert == "On")
                        {
                            FrmLicense objFrmLicense = new FrmLicense(this);
                            SetParent(objFrmLicense.Handle, excelHandle);
                            objFrmLicense.Show();
                            objFrmLicense.BringToFront();
                            objFrmLicense.TopMost = true;

                        }
                        else if (BasicSettings.Default.LicenseStatusAlert == "Off")
                        {
                            adxRibbonTab2.Visible = true;
                        }
                    }
                    else
                    {
                        DoInitialSetup();
                        try
                        {
                            EasyVersion = String.Empty;
                            EasyVersion = Read("EasyVersion");
                            EasyVersion = Decrypt(EasyVersion);

                            // Parts are matched with Contains, and the prefixes are stripped with
                            // Replace; for example
                            // "LicenseKey=A1&ActivationKey=B2&SystemName=PC01" on machine PC01
                            // yields "A1", "B2" and "PC01".
                            String[] TestData = EasyVersion.Split('&');
                            if (TestData.Length > 0)
                            {

                                for (int i = 0; i < TestData.Length; i++)
                                {
                                    if (TestData[i].Contains("LicenseKey"))
                                    {
                                        LicenseKey = TestData[i].Replace("LicenseKey=", "");
                                    }
                                    if (TestData[i].Contains("ActivationKey"))
                                    {
                                        ActivationKey = TestData[i].Replace("ActivationKey=", "");
                                    }
                                    if (TestData[i].Contains("SystemName"))
                                    {
                                        // The SystemName part is accepted only if it contains this
                                        // computer's name; on any other machine ActivationStatus
                                        // stays empty and the menus are not hooked.
                                        if (TestData[i].Contains(System.Environment.MachineName))
                                        {
                                            ActivationStatus = TestData[i].Replace("SystemName=", "");
                                        }
                                    }

                                }
                            }

                            // Only after this check are the command bar hooks installed, and
                            // DoShowPopup uses the same three-field test.
                            if ((LicenseKey != String.Empty && ActivationKey != String.Empty) && ActivationStatus != String.Empty)
                            {
                                adxRibbonTab2.Visible = false;
                                DoCustomRightClickFunctionAndCapsSetup();
                            }

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }



                    }

                }
                else
                {
                    adxRibbonTab1.Visible = false;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }


        }

        //Hooks the built-in buttons of the Cell, Row, Column and Standard command bars, found by their captions
        private void DoCustomRightClickFunctionAndCapsSetup()
        {
            // Command bars are fetched by name; the controls below are found by their exact
            // displayed captions, including the & accelerator markers, so any caption that differs
            // throws and is reported by AddinInitialize's inner catch.
            CBarCell = ExcelApp.CommandBars["Cell"];
            CBarRow = ExcelApp.CommandBars["Row"];
            CBarColumn = ExcelApp.CommandBars["Column"];
            CBarStandard = ExcelApp.CommandBars["Standard"];
            // Filter and Sort are submenus, so their buttons are looked up in each popup's own
            // Controls collection.
            CommandBarControls CBarCellFilter = ((CommandBarPopup)CBarCell.Controls["Filt&er"]).Controls;
            CommandBarControls CBarCellSort = ((CommandBarPopup)CBarCell.Controls["S&ort"]).Controls;

            // Each button is stored in a field and gets its Click handler; the handlers rebuild a
            // control id from the caption.
            CBarCellPasteButton = (CommandBarButton)CBarCell.Controls["&Paste"];
            CBarCellPasteButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellPasteButton_Click);
            CBarCellPasteSpecialButton = (CommandBarButton)CBarCell.Controls["Paste &Special..."];
            CBarCellPasteSpecialButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellPasteSpecialButton_Click);
            CBarCellInsertButton = (CommandBarButton)CBarCell.Controls["&Insert..."];
            CBarCellInsertButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellInsertButton_Click);
            CBarCellDeleteButton = (CommandBarButton)CBarCell.Controls["&Delete..."];
            CBarCellDeleteButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellDeleteButton_Click);
            CBarCellClearContentsButton = (CommandBarButton)CBarCell.Controls["Clear Co&ntents"];
            CBarCellClearContentsButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellClearContentsButton_Click);
            CBarCellFilterClearButton = (CommandBarButton)CBarCellFilter["&Clear Filter"];
            CBarCellFilterClearButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellFilterClearButton_Click);
            CBarCellReApplyFilterButton = (CommandBarButton)CBarCellFilter["&Reapply"];
            CBarCellReApplyFilterButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellReApplyFilterButton_Click);
            CBarCellFilterBySelectedCellValueButton = (CommandBarButton)CBarCellFilter["Filter by Selected Cell's &Value"];
            CBarCellFilterBySelectedCellValueButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellFilterBySelectedCellValueButton_Click);
            CBarCellFilterBySelectedCellColorButton = (CommandBarButton)CBarCellFilter["Filter by Selected Cell's &Color"];
            CBarCellFilterBySelectedCellColorButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellFilterBySelectedCellColorButton_Click);
            CBarCellFilterBySelectedCellFontColorButton = (CommandBarButton)CBarCellFilter["Filter by Selected Cell's &Font Color"];
            CBarCellFilterBySelectedCellFontColorButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellFilterBySelectedCellFontColorButton_Click);
            CBarCellFilterBySelectedCellIconButton = (CommandBarButton)CBarCellFilter["Filter by Selected Cell's &Icon"];
            CBarCellFilterBySelectedCellIconButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellFilterBySelectedCellIconButton_Click);
            CBarCellSortZAButton = (CommandBarButton)CBarCellSort["Sort &Z to A"];
            CBarCellSortZAButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellSortZAButton_Click);
            CBarCellSortAZButton = (CommandBarButton)CBarCellSort["Sort &A to Z"];
            CBarCellSortAZButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellSortAZButton_Click);
            CBarCellSortPutSelectedCellColorOnTopButton = (CommandBarButton)CBarCellSort["Put Selected Cell &Color On Top"];
            CBarCellSortPutSelectedCellColorOnTopButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellSortPutSelectedCellColorOnTopButton_Click);
            CBarCellSortPutSelectedCellFontColorOnTopButton = (CommandBarButton)CBarCellSort["Put Selected &Font Color On Top"];
            CBarCellSortPutSelectedCellFontColorOnTopButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellSortPutSelectedCellFontColorOnTopButton_Click);
            CBarCellSortPutSelectedCellIconOnTopButton = (CommandBarButton)CBarCellSort["Put Selected Cell &Icon On Top"];
            CBarCellSortPutSelectedCellIconOnTopButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellSortPutSelectedCellIconOnTopButton_Click);
            CBarCellSortCustomButton = (CommandBarButton)CBarCellSort["Custom &Sort..."];
            CBarCellSortCustomButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellSortCustomButton_Click);
            CBarCellInsertCommentButton = (CommandBarButton)CBarCell.Controls["Insert Co&mment"];
            CBarCellInsertCommentButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellInsertCommentButton_Click);
            CBarCellDeleteCommentButton = (CommandBarButton)CBarCell.Controls["Delete Co&mment"];
            CBarCellDeleteCommentButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellDeleteCommentButton_Click);
            CBarCellFormatCellsButton = (CommandBarButton)CBarCell.Controls["&Format Cells..."];
            CBarCellFormatCellsButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarCellFormatCellsButton_Click);

            // The Row menu uses the same captions as the Column menu; the Hide and Unhide handlers
            // add a prefix so their ids differ.
            CBarRowCutButton = (CommandBarButton)CBarRow.Controls["Cu&t"];
            CBarRowCutButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarRowCutButton_Click);
            CBarRowCopyButton = (CommandBarButton)CBarRow.Controls["&Copy"];
            CBarRowCopyButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarRowCopyButton_Click);
            CBarRowPasteButton = (CommandBarButton)CBarRow.Controls["&Paste"];
            CBarRowPasteButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarRowPasteButton_Click);
            CBarRowPasteSpecialButton = (CommandBarButton)CBarRow.Controls["Paste &Special..."];
            CBarRowPasteSpecialButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarRowPasteSpecialButton_Click);
            CBarRowInsertButton = (CommandBarButton)CBarRow.Controls["&Insert"];
            CBarRowInsertButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarRowInsertButton_Click);
            CBarRowDeleteButton = (CommandBarButton)CBarRow.Controls["&Delete"];
            CBarRowDeleteButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarRowDeleteButton_Click);
            CBarRowClearContentsButton = (CommandBarButton)CBarRow.Controls["Clear Co&ntents"];
            CBarRowClearContentsButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarRowClearContentsButton_Click);
            CBarRowFormatCellsButton = (CommandBarButton)CBarRow.Controls["&Format Cells..."];
            CBarRowFormatCellsButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarRowFormatCellsButton_Click);
            CBarRowHeightButton = (CommandBarButton)CBarRow.Controls["&Row Height..."];
            CBarRowHeightButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarRowHeightButton_Click);
            CBarRowHideButton = (CommandBarButton)CBarRow.Controls["&Hide"];
            CBarRowHideButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarRowHideButton_Click);
            CBarRowUnHideButton = (CommandBarButton)CBarRow.Controls["&Unhide"];
            CBarRowUnHideButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarRowUnHideButton_Click);

            CBarColumnCutButton = (CommandBarButton)CBarColumn.Controls["Cu&t"];
            CBarColumnCutButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarColumnCutButton_Click);
            CBarColumnCopyButton = (CommandBarButton)CBarColumn.Controls["&Copy"];
            CBarColumnCopyButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarColumnCopyButton_Click);
            CBarColumnPasteButton = (CommandBarButton)CBarColumn.Controls["&Paste"];
            CBarColumnPasteButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarColumnPasteButton_Click);
            CBarColumnPasteSpecialButton = (CommandBarButton)CBarColumn.Controls["Paste &Special..."];
            CBarColumnPasteSpecialButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarColumnPasteSpecialButton_Click);
            CBarColumnInsertButton = (CommandBarButton)CBarColumn.Controls["&Insert"];
            CBarColumnInsertButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarColumnInsertButton_Click);
            CBarColumnDeleteButton = (CommandBarButton)CBarColumn.Controls["&Delete"];
            CBarColumnDeleteButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarColumnDeleteButton_Click);
            CBarColumnClearContentsButton = (CommandBarButton)CBarColumn.Controls["Clear Co&ntents"];
            CBarColumnClearContentsButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarColumnClearContentsButton_Click);
            CBarColumnFormatCellsButton = (CommandBarButton)CBarColumn.Controls["&Format Cells..."];
            CBarColumnFormatCellsButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarColumnFormatCellsButton_Click);
            CBarColumnWidthButton = (CommandBarButton)CBarColumn.Controls["&Column Width..."];
            CBarColumnWidthButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarColumnWidthButton_Click);
            CBarColumnHideButton = (CommandBarButton)CBarColumn.Controls["&Hide"];
            CBarColumnHideButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarColumnHideButton_Click);
            CBarColumnUnHideButton = (CommandBarButton)CBarColumn.Controls["&Unhide"];
            CBarColumnUnHideButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarColumnUnHideButton_Click);

            // The Format Painter button on the Standard bar is the only hook outside the
            // right-click menus.
            CBarStandardFormatPainterButton = (CommandBarButton)CBarStandard.Controls["&Format Painter"];
            CBarStandardFormatPainterButton.Click += new _CommandBarButtonEvents_ClickEventHandler(CBarStandardFormatPainterButton_Click);
        }
        #region"Commandbar events"
        /// <summary>
        /// Menu handlers pass a null sender, so DoShowPopup treats them as plain buttons and
        /// ignores the CancelDefault value passed as pressed; CancelDefault is never changed, so
        /// Excel still runs the command. "&amp;Paste" becomes "Paste".
        /// </summary>
        private void CBarCellPasteButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", ""), null, CancelDefault);
            }
        }

        /// <summary>
        /// Caption to id: "Paste &amp;Special..." loses "&amp;", then "...", then spaces, giving
        /// "PasteSpecial".
        /// </summary>
        private void CBarCellPasteSpecialButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        /// <summary>
        /// Uses the fixed id "CellsInsertDialog", the same one the ribbon's insert-dialog command
        /// reports, so both share one XML row.
        /// </summary>
        private void CBarCellInsertButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup("CellsInsertDialog", null, CancelDefault);
            }
        }
        /// <summary>
        /// "&amp;Delete..." becomes "Delete" after the three replacements.
        /// </summary>
        private void CBarCellDeleteButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        private void CBarCellClearContentsButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }

        /// <summary>
        /// This variant also removes apostrophes; for example "Filter by Selected Cell's
        /// &amp;Value" becomes "FilterbySelectedCellsValue", and "&amp;Clear Filter" becomes
        /// "ClearFilter".
        /// </summary>
        private void CBarCellFilterClearButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault);
            }
        }
        private void CBarCellReApplyFilterButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault);
            }
        }
        private void CBarCellFilterBySelectedCellValueButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault);
            }
        }
        private void CBarCellFilterBySelectedCellColorButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault);
            }
        }
        private void CBarCellFilterBySelectedCellFontColorButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault);
            }
        }
        private void CBarCellFilterBySelectedCellIconButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault);
            }
        }

        /// <summary>
        /// "Sort &amp;Z to A" becomes "SortZtoA"; the A-to-Z handler below gives "SortAtoZ".
        /// </summary>
        private void CBarCellSortZAButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault);
            }
        }
        private void CBarCellSortAZButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault);
            }
        }

        private void CBarCellSortPutSelectedCellColorOnTopButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault);
            }
        }
        private void CBarCellSortPutSelectedCellFontColorOnTopButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault);
            }
        }
        private void CBarCellSortPutSelectedCellIconOnTopButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace(" ", "").Replace("'", "").Replace("&", "").Replace("...", ""), null, CancelDefault);
            }
        }
        /// <summary>
        /// "Custom &amp;Sort..." becomes "CustomSort".
        /// </summary>
        private void CBarCellSortCustomButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        /// <summary>
        /// "Insert Co&amp;mment" becomes "InsertComment" and the delete handler's caption gives
        /// "DeleteComment".
        /// </summary>
        private void CBarCellInsertCommentButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        private void CBarCellDeleteCommentButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        private void CBarCellFormatCellsButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }

        /// <summary>
        /// Row menu handlers use the same caption cleanup as the cell menu; "Cu&amp;t" becomes
        /// "Cut".
        /// </summary>
        private void CBarRowCutButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        private void CBarRowCopyButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        private void CBarRowPasteButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        private void CBarRowPasteSpecialButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        /// <summary>
        /// Row insert also reports "CellsInsertDialog" instead of a caption-based id.
        /// </summary>
        private void CBarRowInsertButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup("CellsInsertDialog", null, CancelDefault);
            }
        }
        private void CBarRowDeleteButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        private void CBarRowClearContentsButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        private void CBarRowFormatCellsButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        /// <summary>
        /// "&amp;Row Height..." becomes "RowHeight".
        /// </summary>
        private void CBarRowHeightButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        /// <summary>
        /// The "Row" prefix separates this from the column menu: "&amp;Hide" becomes "RowHide", and
        /// Unhide becomes "RowUnhide".
        /// </summary>
        private void CBarRowHideButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup("Row" + Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        private void CBarRowUnHideButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup("Row" + Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }

        /// <summary>
        /// Column menu handlers mirror the row ones; cut, copy and paste give the same ids as on
        /// the row menu.
        /// </summary>
        private void CBarColumnCutButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        private void CBarColumnCopyButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        private void CBarColumnPasteButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        private void CBarColumnPasteSpecialButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        /// <summary>
        /// Column insert reports "CellsInsertDialog" too.
        /// </summary>
        private void CBarColumnInsertButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup("CellsInsertDialog", null, CancelDefault);
            }
        }
        private void CBarColumnDeleteButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        private void CBarColumnClearContentsButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        private void CBarColumnFormatCellsButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        /// <summary>
        /// "&amp;Column Width..." becomes "ColumnWidth".
        /// </summary>
        private void CBarColumnWidthButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        /// <summary>
        /// "Column" prefix: "&amp;Hide" becomes "ColumnHide", and Unhide becomes "ColumnUnhide".
        /// </summary>
        private void CBarColumnHideButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup("Column" + Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        private void CBarColumnUnHideButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup("Column" + Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }

        /// <summary>
        /// "&amp;Format Painter" becomes "FormatPainter".
        /// </summary>
        private void CBarStandardFormatPainterButton_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (Ctrl.Caption != null)
            {
                DoShowPopup(Ctrl.Caption.Replace("&", "").Replace("...", "").Replace(" ", ""), null, CancelDefault);
            }
        }
        #endregion
        /// <summary>
        /// Opens the configured HKEY_CURRENT_USER subkey read-only and returns the named value as
        /// text. A missing key returns null, and a missing value makes ToString throw, which the
        /// catch also turns into null; callers test the result with String.IsNullOrEmpty.
        /// </summary>
        public string Read(string KeyName)
        {
            // Opening the registry key
            try
            {
                RegistryKey rk = Registry.CurrentUser;
                rk = rk.OpenSubKey(BasicSettings.Default.RegistryValue);
                // check if subkey is null or key value is null
                // so Opening the registry key is valid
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
        /// <summary>
        /// Mirrors the saved settings into the ribbon: DisplayTime "5000" selects index 0 and any
        /// other value, even an empty one, selects index 1. The on/off button follows the same
        /// caption and image rule as DoSaveSettings; with neither text in DisplayFlag, the designer
        /// caption "Turn On " with image 0 stays.
        /// </summary>
        private void DoSetSettingsValue()
        {
            String Flag = BasicSettings.Default.DisplayFlag;
            String DisTime = BasicSettings.Default.DisplayTime;
            Settings = DisTime;

            if (DisTime == "5000")
            {
                adxRibbonDropDown1.SelectedItemIndex = 0;
            }
            else
            {
                adxRibbonDropDown1.SelectedItemIndex = 1;
            }
            if (Flag.Contains("Turn On"))
            {

                adxRibbonButton1.Caption = "Turn Off";
                adxRibbonButton1.ImageList = imageList;
                adxRibbonButton1.Image = 0;

            }
            else if (Flag.Contains("Turn Off"))
            {
                adxRibbonButton1.Caption = "Turn On";
                adxRibbonButton1.ImageList = imageList;
                adxRibbonButton1.Image = 1;
            }

        }

        /// <summary>
        /// Maps GetAsyncKeyState's result for the left button. 0 (up, no press since the last
        /// query) gives false; 1 (pressed and already released) gives true and clears
        /// IsSheetChanges; -32767 (down and newly pressed) gives false. Any other value, such as
        /// -32768 for a button held since before, keeps the previous flag. Each query consumes the
        /// "pressed since" bit.
        /// </summary>
        public bool GetLeftButtonState()
        {

            switch (GetAsyncKeyState(System.Windows.Forms.Keys.LButton))
            {
                case 0:
                    IsLeftButtonUpFlag = false;
                    break;
                case 1:
                    IsLeftButtonUpFlag = true;
                    IsSheetChanges = false;
                    break;
                case -32767:
                    IsLeftButtonUpFlag = false;
                    break;
                default:
                    break;
            }

            return IsLeftButtonUpFlag;
        }


        /// <summary>
        /// Returns a short whose high bit means the key is down now and whose low bit means it was
        /// pressed since the previous query.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern short GetAsyncKeyState(System.Windows.Forms.Keys virtualKeyCode);

        /// <summary>
        /// Wrapper used by DoShowPopup; true means a left click has just completed.
        /// </summary>
        private Boolean DoGetMouseClick()
        {
            return GetLeftButtonState();
        }

        /// <summary>
        /// Marks that the selection moved; see IsSheetChanges for how DoShowPopup uses and clears
        /// it.
        /// </summary>
        private void adxExcelEvents_SheetSelectionChange(object sender, object sheet, object range)
        {
            IsSheetChanges = true;

        }

        private void adxExcelEvents_SheetActivate(object sender, object hostObj)
        {
        }

        #endregion

    }
}
