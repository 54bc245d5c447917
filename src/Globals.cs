namespace ZalsaVik
{
    // The add-in and its factory, set by ThisAddIn.Designer.cs when the VSTO runtime creates it.
    internal sealed partial class Globals
    {
        private Globals()
        {
        }

        internal static ThisAddIn ThisAddIn { get; set; }

        internal static global::Microsoft.Office.Tools.Excel.ApplicationFactory Factory { get; set; }
    }
}
