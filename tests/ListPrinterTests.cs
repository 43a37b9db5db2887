/*
 * Checks listPrinter.print on the stubs: the printer skips its constructor, gets a stub Excel
 * application by reflection, and its console output is compared.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using Autodesk.Revit.DB;
using Xunit;

namespace BauteillistenDrucken.Tests
{
    public class ListPrinterTests
    {
        [Fact]
        public void PrintsTitleAndCellsOfTheSchedule()
        {
            var printer = (listPrinter)FormatterServices.GetUninitializedObject(typeof(listPrinter));
            typeof(listPrinter).GetField("excelApp", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(printer, new Microsoft.Office.Interop.Excel.Application());
            GC.SuppressFinalize(printer);
            var output = new StringWriter();
            Console.SetOut(output);

            printer.print(new ViewSchedule("Türliste", new[] { new[] { "Typ", "Breite" }, new[] { "T1", "885" } }));

            // Title lands in cell 1,1, body rows from row 2; carriage returns are dropped so
            // Windows line endings match.
            Assert.Equal("1,1: Türliste\n2,1: Typ\n2,2: Breite\n3,1: T1\n3,2: 885\n", output.ToString().Replace("\r", ""));
        }
    }
}
