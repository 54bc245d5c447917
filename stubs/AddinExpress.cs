// Stand-in for Add-in Express (AddinExpress.MSO), which is not on these machines: the add-in
// module and the components AddinModule.cs creates (ribbon commands, tabs, groups, buttons, a
// label, a drop-down, Excel's application events), the events the host raises on them, and the
// COM registration under the current user.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;

namespace AddinExpress.MSO
{
    public delegate void ADXEvents_EventHandler(object sender, EventArgs e);
    public delegate void ADXKeyDown_EventHandler(object sender, ADXKeyDownEventArgs e);
    public delegate void ADXRibbonCommand_EventHandler(object sender, IRibbonControl control, bool pressed, ADXCancelEventArgs e);
    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);
    public delegate void ADXRibbonOnActionSelected_EventHandler(object sender, IRibbonControl control, string selectedId, int selectedIndex);
    public delegate void ADXHostActiveObject_EventHandler(object sender, object hostObj);
    public delegate void ADXExcelSheet_EventHandler(object sender, object sheet, object range);
    public delegate void ADXHostBeforeAction_EventHandler(object sender, ADXHostBeforeActionEventArgs e);
    public delegate void ADXExcelWorkbook_EventHandler(object sender, object workbook, object sheet);
    public delegate void ADXHostWindow_EventHandler(object sender, object hostObj, object window);

    public enum ADXRibbons { msrExcelWorkbook = 2 }
    public enum ADXRibbonCommandTarget { Button, ToggleButton }
    public enum ADXRibbonXControlSize { Regular, Large }
    public enum ADXOfficeHostApp { ohaExcel = 1 }

    public class ADXCancelEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    public class ADXHostBeforeActionEventArgs : ADXCancelEventArgs
    {
    }

    public class ADXKeyDownEventArgs : EventArgs
    {
        /// <summary>
        /// This stub's arguments carry only the key and the Ctrl and Shift states, with no Alt or
        /// Handled. An OnKeyDown handler therefore cannot mark a key as handled, which Add-in
        /// Express's own arguments allow.
        /// </summary>
        public ADXKeyDownEventArgs(int VirtualKey, bool Ctrl, bool Shift)
        {
            this.VirtualKey = VirtualKey;
            this.Ctrl = Ctrl;
            this.Shift = Shift;
        }

        public int VirtualKey { get; private set; }
        public bool Ctrl { get; private set; }
        public bool Shift { get; private set; }
    }

    // The control Office hands to a callback; its Id is the idMso for a built-in command.
    internal class ADXRibbonControlRef : IRibbonControl
    {
        public ADXRibbonControlRef(string Id)
        {
            this.Id = Id;
        }

        public string Id { get; private set; }
    }

    public class ADXComponent : Component
    {
        public ADXComponent(IContainer container)
        {
            container.Add(this);
        }
    }

    public class ADXRibbonCommand : ADXComponent
    {
        public ADXRibbonCommand(IContainer container) : base(container) { }

        public string Id { get; set; }
        public string IdMso { get; set; }
        public ADXRibbons Ribbons { get; set; }
        public ADXRibbonCommandTarget ActionTarget { get; set; }
        public event ADXRibbonCommand_EventHandler OnAction;

        internal bool RaiseOnAction(bool pressed)
        {
            ADXCancelEventArgs e = new ADXCancelEventArgs();
            if (OnAction != null) OnAction(this, new ADXRibbonControlRef(IdMso), pressed, e);
            return e.Cancel;
        }
    }

    public class ADXRibbonCustomControl : ADXComponent
    {
        public ADXRibbonCustomControl(IContainer container) : base(container)
        {
            Visible = true;
        }

        public string Id { get; set; }
        public string Caption { get; set; }
        public ADXRibbons Ribbons { get; set; }
        public bool Visible { get; set; }
        public Color ImageTransparentColor { get; set; }
        public List<ADXRibbonCustomControl> Controls { get; } = new List<ADXRibbonCustomControl>();
    }

    public class ADXRibbonTab : ADXRibbonCustomControl
    {
        public ADXRibbonTab(IContainer container) : base(container) { }

        public string InsertAfterIdMso { get; set; }
    }

    public class ADXRibbonGroup : ADXRibbonCustomControl
    {
        public ADXRibbonGroup(IContainer container) : base(container) { }

        public bool AutoScale { get; set; }
    }

    public class ADXRibbonLabel : ADXRibbonCustomControl
    {
        public ADXRibbonLabel(IContainer container) : base(container) { }
    }

    public class ADXRibbonItem : ADXRibbonCustomControl
    {
        public ADXRibbonItem(IContainer container) : base(container) { }
    }

    public class ADXRibbonButton : ADXRibbonCustomControl
    {
        public ADXRibbonButton(IContainer container) : base(container) { }

        public int Image { get; set; }
        public ImageList ImageList { get; set; }
        public ADXRibbonXControlSize Size { get; set; }
        public bool ToggleButton { get; set; }
        public event ADXRibbonOnAction_EventHandler OnClick;

        internal void RaiseOnClick(bool pressed)
        {
            if (OnClick != null) OnClick(this, new ADXRibbonControlRef(Id), pressed);
        }
    }

    public class ADXRibbonDropDown : ADXRibbonCustomControl
    {
        public ADXRibbonDropDown(IContainer container) : base(container) { }

        public List<ADXRibbonItem> Items { get; } = new List<ADXRibbonItem>();
        public int SelectedItemIndex { get; set; }
        public event ADXRibbonOnActionSelected_EventHandler OnAction;

        internal void RaiseOnAction(int selectedIndex)
        {
            SelectedItemIndex = selectedIndex;
            if (OnAction != null) OnAction(this, new ADXRibbonControlRef(Id), Items[selectedIndex].Id, selectedIndex);
        }
    }

    // Excel's application events, raised from the host's Excel once the module is connected.
    public class ADXExcelAppEvents : ADXComponent
    {
        public ADXExcelAppEvents(IContainer container) : base(container) { }

        public event ADXHostActiveObject_EventHandler NewWorkbook;
        public event ADXExcelSheet_EventHandler SheetSelectionChange;
        public event ADXHostActiveObject_EventHandler SheetActivate;
        public event ADXHostActiveObject_EventHandler WorkbookActivate;
        public event ADXHostBeforeAction_EventHandler WorkbookBeforePrint;
        public event ADXExcelWorkbook_EventHandler WorkbookNewSheet;
        public event ADXHostWindow_EventHandler WindowResize;

        internal void Connect(Excel.Application Application)
        {
            Application.NewWorkbook += Wb => { if (NewWorkbook != null) NewWorkbook(this, Wb); };
            Application.SheetSelectionChange += (Sh, Target) => { if (SheetSelectionChange != null) SheetSelectionChange(this, Sh, Target); };
            Application.SheetActivate += Sh => { if (SheetActivate != null) SheetActivate(this, Sh); };
            Application.WorkbookActivate += Wb => { if (WorkbookActivate != null) WorkbookActivate(this, Wb); };
            Application.WorkbookNewSheet += (Wb, Sh) => { if (WorkbookNewSheet != null) WorkbookNewSheet(this, Wb, Sh); };
            Application.WindowResize += (Wb, Wn) => { if (WindowResize != null) WindowResize(this, Wb, Wn); };
            Application.WorkbookBeforePrint += (Excel.Workbook Wb, ref bool Cancel) =>
            {
                ADXHostBeforeActionEventArgs e = new ADXHostBeforeActionEventArgs();
                if (WorkbookBeforePrint != null) WorkbookBeforePrint(this, e);
                Cancel = e.Cancel;
            };
        }
    }

    public class ADXAddinModule : Component
    {
        private static ADXAddinModule currentInstance;

        public ADXAddinModule()
        {
            currentInstance = this;
        }

        public static ADXAddinModule CurrentInstance { get { return currentInstance; } }
        public object HostApplication { get; internal set; }
        public string AddinName { get; set; }
        public bool HandleShortcuts { get; set; }
        public ADXOfficeHostApp SupportedApps { get; set; }

        public event ADXEvents_EventHandler AddinInitialize;
        public event ADXEvents_EventHandler AddinBeginShutdown;
        public event ADXKeyDown_EventHandler OnKeyDown;

        public virtual IContainer GetContainer() { return null; }
        public virtual void UninstallControls() { }

        // Office finds the add-in under this key of the current user.
        internal static string RegistryKeyOf(Type t)
        {
            ProgIdAttribute progId = (ProgIdAttribute)Attribute.GetCustomAttribute(t, typeof(ProgIdAttribute));
            return @"Software\Microsoft\Office\Excel\Addins\" + (progId != null ? progId.Value : t.FullName);
        }

        public static void ADXRegister(Type t)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryKeyOf(t)))
            {
                key.SetValue("FriendlyName", t.Assembly.GetName().Name);
                key.SetValue("LoadBehavior", 3);
            }
        }

        public static void ADXUnregister(Type t)
        {
            Registry.CurrentUser.DeleteSubKeyTree(RegistryKeyOf(t), false);
        }

        internal void RaiseAddinInitialize() { if (AddinInitialize != null) AddinInitialize(this, EventArgs.Empty); }
        internal void RaiseAddinBeginShutdown() { if (AddinBeginShutdown != null) AddinBeginShutdown(this, EventArgs.Empty); }

        internal void RaiseOnKeyDown(ADXKeyDownEventArgs e)
        {
            if (HandleShortcuts && OnKeyDown != null) OnKeyDown(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (currentInstance == this)
            {
                currentInstance = null;
            }
            base.Dispose(disposing);
        }
    }
}
