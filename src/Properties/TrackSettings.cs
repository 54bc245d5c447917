/*
 * Keeps a per-user usage count for each command the add-in reports, as 64-bit integers held by the
 * .NET settings system. Callers go through the shared Default instance. Reading a property gives
 * the stored count, or 0 when none has been saved, and assigning it replaces the count in memory.
 * Nothing reaches disk until Save is called on that instance; the counts then go to the user's own
 * configuration file and are read back under the same names on the next start. Every counter has
 * its own key, so changing one never moves another.
 */
using System.Configuration;

namespace ZalsaVik.Properties
{
    // How many times each command has been used, one counter per command id that the add-in
    // shows a popup for (ribbon commands, Excel events and context-menu buttons).
    internal sealed partial class TrackSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Built once by the type's static initialiser. Synchronized wraps the instance so that
        /// each single read or write through the indexer holds a lock. A read followed by a write,
        /// as in an increment, is two separately locked steps, so two threads adding to one counter
        /// at the same moment can both read the same starting value.
        /// </summary>
        private static TrackSettings defaultInstance = ((TrackSettings)(ApplicationSettingsBase.Synchronized(new TrackSettings())));

        /// <summary>
        /// Every caller shares this one object, so a count changed here is seen at once by any
        /// other reader in the process, whether or not it has been saved. Reload throws away
        /// unsaved changes, and Reset removes the stored values so every counter reads its default
        /// of 0 again, for all callers together.
        /// </summary>
        public static TrackSettings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Every counter below follows this pattern. UserScopedSetting makes the value writable and
        /// stored per Windows user. DefaultSettingValue gives the text "0", which the settings
        /// system converts to the long 0 whenever no stored value exists. The string key must match
        /// the property name exactly, because the base class finds the setting by that name; any
        /// other spelling throws SettingsPropertyNotFoundException on the first read or write.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long AccountingFormat { get { return (long)this["AccountingFormat"]; } set { this["AccountingFormat"] = value; } }
        /// <summary>
        /// A key of its own, apart from AccountingFormat: with AccountingFormat at 3 and this one
        /// at 0, raising this one to 1 leaves AccountingFormat at 3.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long AccountingFormatExcel { get { return (long)this["AccountingFormatExcel"]; } set { this["AccountingFormatExcel"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long AlignBottomExcel { get { return (long)this["AlignBottomExcel"]; } set { this["AlignBottomExcel"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long AlignCenter { get { return (long)this["AlignCenter"]; } set { this["AlignCenter"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long AlignLeft { get { return (long)this["AlignLeft"]; } set { this["AlignLeft"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long AlignMiddleExcel { get { return (long)this["AlignMiddleExcel"]; } set { this["AlignMiddleExcel"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long AlignRight { get { return (long)this["AlignRight"]; } set { this["AlignRight"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long AlignTopExcel { get { return (long)this["AlignTopExcel"]; } set { this["AlignTopExcel"] = value; } }
        /// <summary>
        /// Example: with nothing saved, AutoSum reads 0. After Default.AutoSum = Default.AutoSum +
        /// 1 it reads 1, and once Save has run the next session starts from 1 instead of 0.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long AutoSum { get { return (long)this["AutoSum"]; } set { this["AutoSum"] = value; } }
        /// <summary>
        /// The (long) cast unboxes, so it works only while the stored object really is a long. The
        /// typed setter always stores one, but putting an int in through the string indexer, as in
        /// this["Bold"] = 5, would make this getter throw InvalidCastException.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long Bold { get { return (long)this["Bold"]; } set { this["Bold"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long BorderNone { get { return (long)this["BorderNone"]; } set { this["BorderNone"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long BorderOutside { get { return (long)this["BorderOutside"]; } set { this["BorderOutside"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long BordersAll { get { return (long)this["BordersAll"]; } set { this["BordersAll"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long CalculateNow { get { return (long)this["CalculateNow"]; } set { this["CalculateNow"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long CalculateSheet { get { return (long)this["CalculateSheet"]; } set { this["CalculateSheet"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long CellStyleNew { get { return (long)this["CellStyleNew"]; } set { this["CellStyleNew"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long CellsDelete { get { return (long)this["CellsDelete"]; } set { this["CellsDelete"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long CellsInsertDialog { get { return (long)this["CellsInsertDialog"]; } set { this["CellsInsertDialog"] = value; } }
        /// <summary>
        /// ClearAll, ClearComments, ClearContents, ClearFilter and ClearFormats are five separate
        /// keys, and raising one adds nothing to the others.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long ClearAll { get { return (long)this["ClearAll"]; } set { this["ClearAll"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long ClearComments { get { return (long)this["ClearComments"]; } set { this["ClearComments"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long ClearContents { get { return (long)this["ClearContents"]; } set { this["ClearContents"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long ClearFilter { get { return (long)this["ClearFilter"]; } set { this["ClearFilter"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long ClearFormats { get { return (long)this["ClearFormats"]; } set { this["ClearFormats"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long ColumnHide { get { return (long)this["ColumnHide"]; } set { this["ColumnHide"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long ColumnUnhide { get { return (long)this["ColumnUnhide"]; } set { this["ColumnUnhide"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long ColumnWidth { get { return (long)this["ColumnWidth"]; } set { this["ColumnWidth"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long ColumnWidthAutoFit { get { return (long)this["ColumnWidthAutoFit"]; } set { this["ColumnWidthAutoFit"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long CommaStyle { get { return (long)this["CommaStyle"]; } set { this["CommaStyle"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long ConvertTextToTable { get { return (long)this["ConvertTextToTable"]; } set { this["ConvertTextToTable"] = value; } }
        /// <summary>
        /// Each setter goes through the base indexer. That raises SettingChanging before storing
        /// the value and PropertyChanged after it, so a SettingChanging handler that sets Cancel
        /// leaves the old count in place and no PropertyChanged follows.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long Copy { get { return (long)this["Copy"]; } set { this["Copy"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long CustomSort { get { return (long)this["CustomSort"]; } set { this["CustomSort"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long Cut { get { return (long)this["Cut"]; } set { this["Cut"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long DataValidation { get { return (long)this["DataValidation"]; } set { this["DataValidation"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long DecimalsDecrease { get { return (long)this["DecimalsDecrease"]; } set { this["DecimalsDecrease"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long DecimalsIncrease { get { return (long)this["DecimalsIncrease"]; } set { this["DecimalsIncrease"] = value; } }
        /// <summary>
        /// Delete is counted apart from CellsDelete, DeleteComment, SheetDelete and the other names
        /// that contain the word.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long Delete { get { return (long)this["Delete"]; } set { this["Delete"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long DeleteComment { get { return (long)this["DeleteComment"]; } set { this["DeleteComment"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long FileClose { get { return (long)this["FileClose"]; } set { this["FileClose"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long FileNew { get { return (long)this["FileNew"]; } set { this["FileNew"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long FileOpen { get { return (long)this["FileOpen"]; } set { this["FileOpen"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long FilePrintQuick { get { return (long)this["FilePrintQuick"]; } set { this["FilePrintQuick"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long FileSave { get { return (long)this["FileSave"]; } set { this["FileSave"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long FileSaveAs { get { return (long)this["FileSaveAs"]; } set { this["FileSaveAs"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long FillDown { get { return (long)this["FillDown"]; } set { this["FillDown"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long FillRight { get { return (long)this["FillRight"]; } set { this["FillRight"] = value; } }
        /// <summary>
        /// Filter and the four FilterbySelectedCells counters are five separate keys. A Filter
        /// count of 2 stays 2 when FilterbySelectedCellsValue goes from 0 to 1.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long Filter { get { return (long)this["Filter"]; } set { this["Filter"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long FilterbySelectedCellsColor { get { return (long)this["FilterbySelectedCellsColor"]; } set { this["FilterbySelectedCellsColor"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long FilterbySelectedCellsFontColor { get { return (long)this["FilterbySelectedCellsFontColor"]; } set { this["FilterbySelectedCellsFontColor"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long FilterbySelectedCellsIcon { get { return (long)this["FilterbySelectedCellsIcon"]; } set { this["FilterbySelectedCellsIcon"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long FilterbySelectedCellsValue { get { return (long)this["FilterbySelectedCellsValue"]; } set { this["FilterbySelectedCellsValue"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long FindDialogExcel { get { return (long)this["FindDialogExcel"]; } set { this["FindDialogExcel"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long FormatCells { get { return (long)this["FormatCells"]; } set { this["FormatCells"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long FormatPainter { get { return (long)this["FormatPainter"]; } set { this["FormatPainter"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long GoTo { get { return (long)this["GoTo"]; } set { this["GoTo"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long GoToSpecial { get { return (long)this["GoToSpecial"]; } set { this["GoToSpecial"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long HyperlinkInsert { get { return (long)this["HyperlinkInsert"]; } set { this["HyperlinkInsert"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long InsertComment { get { return (long)this["InsertComment"]; } set { this["InsertComment"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long Italic { get { return (long)this["Italic"]; } set { this["Italic"] = value; } }
        /// <summary>
        /// A count is a signed 64-bit value. Adding 1 at long.MaxValue (9,223,372,036,854,775,807)
        /// wraps to long.MinValue under C#'s default unchecked arithmetic, and throws
        /// OverflowException inside a checked block.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long MacroPlay { get { return (long)this["MacroPlay"]; } set { this["MacroPlay"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long MergeCenter { get { return (long)this["MergeCenter"]; } set { this["MergeCenter"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long NameCreateFromSelection { get { return (long)this["NameCreateFromSelection"]; } set { this["NameCreateFromSelection"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long NameDefine { get { return (long)this["NameDefine"]; } set { this["NameDefine"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long OutlineGroup { get { return (long)this["OutlineGroup"]; } set { this["OutlineGroup"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long OutlineSubtotals { get { return (long)this["OutlineSubtotals"]; } set { this["OutlineSubtotals"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long OutlineUngroup { get { return (long)this["OutlineUngroup"]; } set { this["OutlineUngroup"] = value; } }
        /// <summary>
        /// On Save each count is written as text: a Paste count of 12 is stored as "12" and
        /// converted back to the long 12 when it is first read in the next session.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long Paste { get { return (long)this["Paste"]; } set { this["Paste"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long PasteSpecial { get { return (long)this["PasteSpecial"]; } set { this["PasteSpecial"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long PasteSpecialDialog { get { return (long)this["PasteSpecialDialog"]; } set { this["PasteSpecialDialog"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long PercentStyle { get { return (long)this["PercentStyle"]; } set { this["PercentStyle"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long PivotTableInsert { get { return (long)this["PivotTableInsert"]; } set { this["PivotTableInsert"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long PutSelectedCellColorOnTop { get { return (long)this["PutSelectedCellColorOnTop"]; } set { this["PutSelectedCellColorOnTop"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long PutSelectedCellIconOnTop { get { return (long)this["PutSelectedCellIconOnTop"]; } set { this["PutSelectedCellIconOnTop"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long PutSelectedFontColorOnTop { get { return (long)this["PutSelectedFontColorOnTop"]; } set { this["PutSelectedFontColorOnTop"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long Reapply { get { return (long)this["Reapply"]; } set { this["Reapply"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long RemoveDuplicates { get { return (long)this["RemoveDuplicates"]; } set { this["RemoveDuplicates"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long Repeat { get { return (long)this["Repeat"]; } set { this["Repeat"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long ReplaceDialog { get { return (long)this["ReplaceDialog"]; } set { this["ReplaceDialog"] = value; } }
        /// <summary>
        /// ReviewDeleteComment and ReviewNewComment have keys of their own, apart from
        /// DeleteComment and InsertComment, so each pair is counted separately.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long ReviewDeleteComment { get { return (long)this["ReviewDeleteComment"]; } set { this["ReviewDeleteComment"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long ReviewNewComment { get { return (long)this["ReviewNewComment"]; } set { this["ReviewNewComment"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long RowHeight { get { return (long)this["RowHeight"]; } set { this["RowHeight"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long RowHeightAutoFit { get { return (long)this["RowHeightAutoFit"]; } set { this["RowHeightAutoFit"] = value; } }
        /// <summary>
        /// Renaming a property changes the key it is stored under. A RowHide count saved under the
        /// old name is then no longer read, and the renamed counter starts again from 0.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long RowHide { get { return (long)this["RowHide"]; } set { this["RowHide"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long RowUnhide { get { return (long)this["RowUnhide"]; } set { this["RowUnhide"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long SheetColumnsDelete { get { return (long)this["SheetColumnsDelete"]; } set { this["SheetColumnsDelete"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long SheetColumnsInsert { get { return (long)this["SheetColumnsInsert"]; } set { this["SheetColumnsInsert"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long SheetDelete { get { return (long)this["SheetDelete"]; } set { this["SheetDelete"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long SheetInsert { get { return (long)this["SheetInsert"]; } set { this["SheetInsert"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long SheetRowsDelete { get { return (long)this["SheetRowsDelete"]; } set { this["SheetRowsDelete"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long SheetRowsInsert { get { return (long)this["SheetRowsInsert"]; } set { this["SheetRowsInsert"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long ShowFormulas { get { return (long)this["ShowFormulas"]; } set { this["ShowFormulas"] = value; } }
        /// <summary>
        /// Settings are found by name, not by position, so the order of the properties in the class
        /// has no effect on what is stored or read.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long SortAtoZ { get { return (long)this["SortAtoZ"]; } set { this["SortAtoZ"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long SortDialog { get { return (long)this["SortDialog"]; } set { this["SortDialog"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long SortZtoA { get { return (long)this["SortZtoA"]; } set { this["SortZtoA"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long Spelling { get { return (long)this["Spelling"]; } set { this["Spelling"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long TraceDependents { get { return (long)this["TraceDependents"]; } set { this["TraceDependents"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long TracePrecedents { get { return (long)this["TracePrecedents"]; } set { this["TracePrecedents"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long TraceRemoveAllArrows { get { return (long)this["TraceRemoveAllArrows"]; } set { this["TraceRemoveAllArrows"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long Underline { get { return (long)this["Underline"]; } set { this["Underline"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long VisualBasic { get { return (long)this["VisualBasic"]; } set { this["VisualBasic"] = value; } }
        /// <summary>
        /// The Window counters each keep their own key; closing, hiding, maximising and the other
        /// window commands are never summed together here.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long WindowClose { get { return (long)this["WindowClose"]; } set { this["WindowClose"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long WindowHide { get { return (long)this["WindowHide"]; } set { this["WindowHide"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long WindowMaximize { get { return (long)this["WindowMaximize"]; } set { this["WindowMaximize"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long WindowMinimize { get { return (long)this["WindowMinimize"]; } set { this["WindowMinimize"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long WindowNew { get { return (long)this["WindowNew"]; } set { this["WindowNew"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long WindowRestore { get { return (long)this["WindowRestore"]; } set { this["WindowRestore"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long WindowSplitToggle { get { return (long)this["WindowSplitToggle"]; } set { this["WindowSplitToggle"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public long WindowUnhide { get { return (long)this["WindowUnhide"]; } set { this["WindowUnhide"] = value; } }
        /// <summary>
        /// WindowsArrangeAll has an "s" after Window, while the other window counters do not. Its
        /// key string must keep that exact spelling, as every key must match its own property.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long WindowsArrangeAll { get { return (long)this["WindowsArrangeAll"]; } set { this["WindowsArrangeAll"] = value; } }
        /// <summary>
        /// To add a counter, add one more line of this form with a new name. Two properties with
        /// the same name will not compile. A key string copied from another line makes the new
        /// property read and write that other counter instead of its own.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long WrapText { get { return (long)this["WrapText"]; } set { this["WrapText"] = value; } }
    }
}
