/*
 * Registers a Revit external application that, on startup, adds a ribbon panel holding one push
 * button bound to the command class BauteillistenDrucken.Command in this same assembly. The
 * button's large and small icons come from embedded bitmap resources, converted to WPF
 * BitmapSource because the button's image properties take that type. A second external application
 * class, App, does nothing on startup or shutdown.
 */
using System;
using System.Reflection;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;


namespace BauteillistenDrucken
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.UsingCommandData)]

    class Ribbon : IExternalApplication
    {
        /// <summary>
        /// The button data needs the path of the assembly that contains the command class, and that
        /// class lives in this assembly, so its own location is used.
        /// </summary>
        static string addinAssemblyPath = typeof(Ribbon).Assembly.Location;

        public Result OnStartup(UIControlledApplication a)
        {
            CreateRibbonPanel(a);

            return Result.Succeeded;

        }
        public Result OnShutdown(UIControlledApplication a)
        {
            return Result.Succeeded;
        }


        private void CreateRibbonPanel(UIControlledApplication application)
        {
            string panelName = "Bauteillisten";
            RibbonPanel panel = application.CreateRibbonPanel(panelName);

            // The first argument is the button's internal name and "Drucken" its visible label.
            // The last argument must be the full type name of a class in the assembly at
            // addinAssemblyPath, which Revit loads and runs when the button is clicked.
            PushButtonData buttonData1 = new PushButtonData("Command1", "Drucken", addinAssemblyPath, "BauteillistenDrucken.Command");
            buttonData1.LongDescription = "Direktes Drucken von Bauteillisten auf dem aktuellen Standarddrucker.";
            buttonData1.LargeImage = convertFromBitmap(BauteillistenDrucken.Properties.Resources.RibbonIcon1Large);
            buttonData1.Image = convertFromBitmap(BauteillistenDrucken.Properties.Resources.RibbonIcon1Small);
            panel.AddItem(buttonData1);
        }

        /// <summary>
        /// Copies the GDI+ bitmap into a WPF BitmapSource by way of a GDI HBITMAP handle.
        /// Int32Rect.Empty takes the whole image, and FromEmptyOptions keeps its original size.
        /// </summary>
        private System.Windows.Media.Imaging.BitmapSource convertFromBitmap(System.Drawing.Bitmap bitmap)
        {
            return System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(

                          bitmap.GetHbitmap(),

                          IntPtr.Zero,

                          System.Windows.Int32Rect.Empty,

                          System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
        }

    }


    class App : IExternalApplication
    {
        public Result OnStartup(UIControlledApplication a)
        {
            return Result.Succeeded;
        }
        public Result OnShutdown(UIControlledApplication a)
        {
            return Result.Succeeded;
        }
    }
}
