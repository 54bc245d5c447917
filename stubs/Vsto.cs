// Stand-in for the VSTO runtime (Microsoft.Office.Tools, Microsoft.Office.Tools.Excel and
// Microsoft.VisualStudio.Tools.Applications.Runtime), which is not on these machines: the add-in
// base class with the members ThisAddIn.Designer.cs calls, and the steps the runtime takes to
// load an add-in (Initialize, FinishInitialization, the ribbon, Shutdown).
using System;
using Microsoft.Office.Core;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int Ordinal)
        {
            this.Ordinal = Ordinal;
        }

        public int Ordinal { get; private set; }
    }

    // The document's cached data; an add-in has none, so AddInBase.DataHost stays null.
    public interface ICachedDataHost
    {
        bool IsCacheInitialized { get; }
        void FillCachedData(object HostItem);
        void StartCaching(object HostItem, string MemberName);
        void StopCaching(object HostItem, string MemberName);
        bool IsCached(object HostItem, string MemberName);
        bool NeedsFill(object HostItem, string MemberName);
    }
}

namespace Microsoft.Office.Tools
{
    public class CustomTaskPaneCollection : IDisposable
    {
        public void BeginInit() { }
        public void EndInit() { }
        public void Dispose() { }
    }

    public class SmartTagCollection : IDisposable
    {
        public void BeginInit() { }
        public void EndInit() { }
        public void Dispose() { }
    }

    public abstract class AddInBase
    {
        private readonly IServiceProvider serviceProvider;

        protected AddInBase(Excel.ApplicationFactory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            this.serviceProvider = serviceProvider;
        }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        protected Microsoft.VisualStudio.Tools.Applications.Runtime.ICachedDataHost DataHost { get { return null; } }

        protected virtual void Initialize() { }
        protected virtual void FinishInitialization() { }
        protected virtual void InitializeDataBindings() { }
        protected virtual IRibbonExtensibility CreateRibbonExtensibilityObject() { return null; }
        protected void BeginInit() { }
        protected void EndInit() { }

        protected virtual void OnStartup()
        {
            if (Startup != null) Startup(this, EventArgs.Empty);
        }

        protected virtual void OnShutdown()
        {
            if (Shutdown != null) Shutdown(this, EventArgs.Empty);
        }

        // The host's objects, such as Excel's Application, come from the runtime's services.
        protected T GetHostItem<T>(Type type, string primaryCookie)
        {
            return (T)serviceProvider.GetService(type);
        }

        // The runtime's steps, in the order it takes them.
        internal void RunInitialize() { Initialize(); InitializeDataBindings(); }
        internal void RunStartup() { FinishInitialization(); }
        internal IRibbonExtensibility RunCreateRibbon() { return CreateRibbonExtensibilityObject(); }
        internal void RunShutdown() { OnShutdown(); }
    }
}

namespace Microsoft.Office.Tools.Excel
{
    public class ApplicationFactory
    {
        public CustomTaskPaneCollection CreateCustomTaskPaneCollection(IServiceProvider serviceProvider, object hostItem, string primaryCookie, string identifier, object containerComponent)
        {
            return new CustomTaskPaneCollection();
        }

        public SmartTagCollection CreateSmartTagCollection(IServiceProvider serviceProvider, object hostItem, string primaryCookie, string identifier, object containerComponent)
        {
            return new SmartTagCollection();
        }
    }
}
