// Stand-in for Revit's API (RevitAPI.dll, RevitAPIUI.dll): only the members the add-in calls.
using System;
using System.Windows.Media;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual }
    public enum RegenerationOption { Manual }
    public enum JournalingMode { UsingCommandData }
    public class TransactionAttribute : Attribute { public TransactionAttribute(TransactionMode mode) { } }
    public class RegenerationAttribute : Attribute { public RegenerationAttribute(RegenerationOption option) { } }
    public class JournalingAttribute : Attribute { public JournalingAttribute(JournalingMode mode) { } }
}

namespace Autodesk.Revit.DB
{
    public enum SectionType { Header, Body }
    public class View { }
    public class ElementSet { }

    public class ViewSchedule : View
    {
        string[][][] sections;
        public ViewSchedule(string title, string[][] rows) { sections = new[] { new[] { new[] { title } }, rows }; }
        public TableData GetTableData() => new TableData { sections = sections };
        public string GetCellText(SectionType sectionType, int row, int column) => sections[(int)sectionType][row][column];
    }

    public class TableData
    {
        internal string[][][] sections;
        public TableSectionData GetSectionData(SectionType sectionType) => new TableSectionData { rows = sections[(int)sectionType] };
    }

    public class TableSectionData
    {
        internal string[][] rows;
        public int NumberOfRows => rows.Length;
        public int NumberOfColumns => rows[0].Length;
        public int FirstRowNumber => 0;
        public int FirstColumnNumber => 0;
    }
}

namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.DB;

    public enum Result { Succeeded, Failed }
    public interface IExternalApplication { Result OnStartup(UIControlledApplication application); Result OnShutdown(UIControlledApplication application); }
    public interface IExternalCommand { Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements); }
    public class ExternalCommandData { public View View { get; set; } }
    public class UIControlledApplication { public RibbonPanel CreateRibbonPanel(string panelName) => new RibbonPanel(); }
    /// <summary>
    /// AddItem puts nothing on a ribbon and returns nothing, unlike Revit, which adds the button
    /// and returns the created RibbonItem.
    /// </summary>
    public class RibbonPanel { public void AddItem(PushButtonData itemData) { } }

    public class PushButtonData
    {
        /// <summary>
        /// The constructor discards its arguments, while Revit keeps the name, text, assembly path
        /// and class name for the button.
        /// </summary>
        public PushButtonData(string name, string text, string assemblyName, string className) { }
        public string LongDescription { get; set; }
        public ImageSource LargeImage { get; set; }
        public ImageSource Image { get; set; }
    }
}
