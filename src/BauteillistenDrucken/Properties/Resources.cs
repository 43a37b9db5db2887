/*
 * Loads the ribbon icons from embedded resources; every property read builds a new Bitmap.
 */
using System.Drawing;

namespace BauteillistenDrucken.Properties
{
    class Resources
    {
        internal static Bitmap RibbonIcon1Large => new Bitmap(typeof(Resources), "RibbonIcon1Large.png");
        internal static Bitmap RibbonIcon1Small => new Bitmap(typeof(Resources), "RibbonIcon1Small.png");
    }
}
