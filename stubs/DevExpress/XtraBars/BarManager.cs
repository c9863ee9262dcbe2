// Stand-in for the DevExpress WinForms suite: the bar manager, its bars and dock controls, and the
// docking manager. No bars are docked or drawn here: these keep the values set on them.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        None,
        Standalone
    }

    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        readonly BarManagerProperties propertiesBar = new BarManagerProperties();

        public BarAndDockingController(IContainer container)
        {
            container.Add(this);
        }

        public BarManagerProperties PropertiesBar
        {
            get { return propertiesBar; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool AllowRename { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        readonly BarOptions optionsBar = new BarOptions();

        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        public string Text { get; set; }

        public BarOptions OptionsBar
        {
            get { return optionsBar; }
        }
    }

    /// <summary>
    /// An edge of the form where bars dock.
    /// </summary>
    public class BarDockControl : Control
    {
    }

    /// <summary>
    /// A place inside a container where bars dock.
    /// </summary>
    public class StandaloneBarDockControl : BarDockControl
    {
    }

    public class BarManager : Component, ISupportInitialize
    {
        /// <summary>
        /// Bars here hold no links and are never shown, unlike DevExpress, which docks and draws
        /// each bar.
        /// </summary>
        readonly List<Bar> bars = new List<Bar>();
        readonly List<BarDockControl> dockControls = new List<BarDockControl>();
        readonly List<RepositoryItem> repositoryItems = new List<RepositoryItem>();

        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public BarAndDockingController Controller { get; set; }
        public Docking.DockManager DockManager { get; set; }
        /// <summary>
        /// Only stored here; the DevExpress BarManager also puts its bars and dock controls on this
        /// form.
        /// </summary>
        public Control Form { get; set; }
        public int MaxItemId { get; set; }

        public List<Bar> Bars
        {
            get { return bars; }
        }

        public List<BarDockControl> DockControls
        {
            get { return dockControls; }
        }

        public List<RepositoryItem> RepositoryItems
        {
            get { return repositoryItems; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// Keeps only its settings, and no dock panels exist in this stub; the DevExpress DockManager
    /// hosts the form's dock panels.
    /// </summary>
    public class DockManager : Component, ISupportInitialize
    {
        readonly StringCollection topZIndexControls = new StringCollection();

        public DockManager(IContainer container)
        {
            container.Add(this);
        }

        public BarAndDockingController Controller { get; set; }
        public Control Form { get; set; }
        public BarManager MenuManager { get; set; }

        public StringCollection TopZIndexControls
        {
            get { return topZIndexControls; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    /// <summary>
    /// A document of a document manager's view.
    /// </summary>
    public class BaseDocument
    {
    }

    public class DocumentEventArgs : System.EventArgs
    {
        public DocumentEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }
    }
}

namespace DevExpress.XtraBars.Docking2010.Base
{
    public enum CollectionChangedType
    {
        ElementAdded,
        ElementRemoved
    }

    public class CollectionChangedEventArgs<T> : System.EventArgs
    {
        public CollectionChangedEventArgs(T element, CollectionChangedType changedType)
        {
            Element = element;
            ChangedType = changedType;
        }

        public T Element { get; }
        public CollectionChangedType ChangedType { get; }
    }
}
