/*
 * Revit command: when the active view is a schedule it goes to listPrinter.print and the command
 * succeeds; any other view, or none, fails with a German message for Revit.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;


namespace BauteillistenDrucken
{
    [Transaction(TransactionMode.Manual)]

    class Command : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            if (commandData.View is ViewSchedule schedule)
            {
                new listPrinter().print(schedule);
                return Result.Succeeded;
            }

            message = "Die aktive Ansicht ist keine Bauteilliste.";
            return Result.Failed;
        }
    }
}
