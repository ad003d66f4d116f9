// Stand-in for Visual Studio Tools for Office (Microsoft.Office.Tools, .Excel and .Ribbon): the add-in base
// that the host loads, the application factory and the ribbon classes, with only the members that Radar and
// its host call. Ribbon controls keep their properties; the host raises their Click and SelectionChanged.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools
{
    /// <summary>The base of an add-in, loaded by the host as the VSTO runtime does.</summary>
    public abstract class AddInBase
    {
        private readonly IServiceProvider serviceProvider;

        protected AddInBase(Excel.ApplicationFactory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            this.serviceProvider = serviceProvider;
        }

        public event EventHandler Startup;

        protected virtual void Initialize()
        {
        }

        protected virtual void FinishInitialization()
        {
        }

        protected virtual RibbonBase[] CreateRibbonObjects()
        {
            return new RibbonBase[0];
        }

        protected void OnStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }

        protected T GetHostItem<T>(Type type, string primaryCookie)
        {
            return (T)serviceProvider.GetService(type);
        }

        /// <summary>Loads the add-in: initializes it, creates its ribbons, starts it up, then loads the ribbons.</summary>
        public RibbonBase[] Load()
        {
            Initialize();
            var ribbons = CreateRibbonObjects();
            FinishInitialization();
            foreach (var ribbon in ribbons)
                ribbon.RaiseLoad();
            return ribbons;
        }
    }
}

namespace Microsoft.Office.Tools.Excel
{
    public class ApplicationFactory
    {
        private readonly RibbonFactory ribbonFactory = new RibbonFactory();

        public RibbonFactory GetRibbonFactory()
        {
            return ribbonFactory;
        }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonControlEventArgs : EventArgs
    {
        public RibbonControl Control { get; internal set; }
    }

    public class RibbonUIEventArgs : EventArgs
    {
    }

    public class RibbonFactory
    {
        internal readonly List<RibbonBase> Ribbons = new List<RibbonBase>();

        public RibbonTab CreateRibbonTab() => new RibbonTab();
        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();
        public RibbonButton CreateRibbonButton() => new RibbonButton();
        public RibbonEditBox CreateRibbonEditBox() => new RibbonEditBox();
        public RibbonDropDown CreateRibbonDropDown() => new RibbonDropDown();
        public RibbonDropDownItem CreateRibbonDropDownItem() => new RibbonDropDownItem();
        public RibbonCheckBox CreateRibbonCheckBox() => new RibbonCheckBox();
    }

    public abstract class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;

        protected RibbonCollectionBase(RibbonFactory factory)
        {
            this.factory = factory;
        }

        protected T GetRibbon<T>() where T : RibbonBase
        {
            return factory.Ribbons.OfType<T>().FirstOrDefault();
        }
    }

    public class RibbonBase : IDisposable
    {
        protected RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            factory.Ribbons.Add(this);
        }

        public event RibbonUIEventHandler Load;

        public RibbonFactory Factory { get; }
        public string Name { get; set; }
        public string RibbonType { get; set; }
        public IList<RibbonTab> Tabs { get; } = new List<RibbonTab>();

        /// <summary>
        /// SuspendLayout and ResumeLayout have empty bodies in this stub and ignore performLayout,
        /// whereas in VSTO they pause and resume the ribbon's layout logic.
        /// </summary>
        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool performLayout)
        {
        }

        internal void RaiseLoad()
        {
            Load?.Invoke(this, new RibbonUIEventArgs());
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }

    public class RibbonComponent
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }

        /// <summary>
        /// SuspendLayout, ResumeLayout and PerformLayout on components also do nothing here,
        /// whereas in VSTO they pause, resume and apply the component's layout.
        /// </summary>
        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool performLayout)
        {
        }

        public void PerformLayout()
        {
        }
    }

    public class RibbonTab : RibbonComponent
    {
        public IList<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonComponent
    {
        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonControl : RibbonComponent
    {
        public bool Enabled { get; set; } = true;
    }

    public class RibbonButton : RibbonControl
    {
        public event RibbonControlEventHandler Click;

        public bool ShowImage { get; set; }
        public string OfficeImageId { get; set; }

        public void PerformClick()
        {
            Click?.Invoke(this, new RibbonControlEventArgs { Control = this });
        }
    }

    public class RibbonEditBox : RibbonControl
    {
        public string Text { get; set; }
        public int MaxLength { get; set; }
    }

    public class RibbonCheckBox : RibbonControl
    {
        public bool Checked { get; set; }
    }

    public class RibbonDropDownItem : RibbonComponent
    {
    }

    public class RibbonDropDown : RibbonControl
    {
        public event RibbonControlEventHandler SelectionChanged;

        public IList<RibbonDropDownItem> Items { get; } = new List<RibbonDropDownItem>();

        public RibbonDropDownItem SelectedItem
        {
            get { return SelectedItemIndex >= 0 && SelectedItemIndex < Items.Count ? Items[SelectedItemIndex] : null; }
            set { SelectedItemIndex = Items.IndexOf(value); }
        }

        public int SelectedItemIndex { get; set; }

        public void PerformSelectionChanged()
        {
            SelectionChanged?.Invoke(this, new RibbonControlEventArgs { Control = this });
        }
    }
}
