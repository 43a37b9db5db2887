/*
 * Prints the body of a Revit schedule view by copying its cell texts into a new, hidden Excel
 * workbook built from a template next to the add-in assembly, then sending the first sheet to the
 * printer. The constructor starts the Excel instance, print can then be called once per schedule,
 * and the finalizer quits Excel and releases the COM object.
 */
using System;
using System.IO;

using Autodesk.Revit.DB;
using Microsoft.Office.Interop.Excel;

namespace BauteillistenDrucken
{
    class listPrinter
    {
        private static string AddInLocation = typeof(Ribbon).Assembly.Location;
        private static string AppFolder = System.IO.Path.GetDirectoryName(AddInLocation);

        Application excelApp;

        public listPrinter()
        {
            Type t = Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046"));
            excelApp = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(t);
        }

        public void print(ViewSchedule VS)
        {
           // The template file must lie in the same folder as the add-in DLL. Workbooks.Add uses
           // it as a template, so the new workbook takes on its layout and formatting.
           Workbook wbNew = excelApp.Workbooks.Add(Path.Combine(AppFolder, "Bauteillisten-Vorlage.xltx"));

            Worksheet workSheet = wbNew.Sheets[1];

            excelApp.Visible = false;

            TableSectionData tableSectionData = VS.GetTableData()
                .GetSectionData(Autodesk.Revit.DB.SectionType.Body);

            // Determine and store schedule dimensions

            int nRows = tableSectionData.NumberOfRows; int nCols = tableSectionData.NumberOfColumns;

            // The first header cell goes to A1, so body rows start one row lower.
            workSheet.Cells[1, 1] = VS.GetCellText(SectionType.Header, 0, 0);

            // Store the range we have to loop

            // using the FirstRowNumber/NumberOfRows and 

            // FirstColumnNumber/NumberOfColumns vars

            for (int i = tableSectionData.FirstRowNumber; i < nRows; i++)

            {
                for (int j = tableSectionData.FirstColumnNumber; j < nCols; j++)
                {
                    // The offsets turn zero-based schedule indices into Excel's one-based cells
                    // and leave row 1 for the header text. For example, body cell (0,0) lands in
                    // A2, and (3,2) lands in C5.
                    workSheet.Cells[i + 2, j + 1] = VS.GetCellText(SectionType.Body, i, j);
                }
            }

            // Prints one copy without preview on Excel's active printer, then Close(false)
            // discards the workbook without saving it.
            workSheet.PrintOutEx(Copies: 1, Preview: false);
            wbNew.Close(false,Type.Missing, Type.Missing);
        }

        ~listPrinter()
        {
            this.excelApp.Quit();
            System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);
        }


    }
}
