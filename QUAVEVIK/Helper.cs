using System;
using DRAVEVIO.DTM500.Library;

namespace QUAVEVIK
{
    /// <summary>
    /// Item access of the compressibility factor pages. The view that places a page sets the items
    /// reference.
    /// </summary>
    public static class Helper
    {
        /// <summary>Minimum and maximum of the pressure and temperature ranges.</summary>
        internal const string PressureMinItem = "flowComprFactGasPressMin";
        internal const string PressureMaxItem = "flowComprFactGasPressMax";
        internal const string TemperatureMinItem = "flowComprFactGasTempMin";
        internal const string TemperatureMaxItem = "flowComprFactGasTempMax";

        /// <summary>Prefixes of the 9 pressure points (rows) and 7 temperature points (columns).</summary>
        internal const string PressurePointItem = "flowComprFactGasPress_";
        internal const string TemperaturePointItem = "flowComprFactGasTemp_";

        /// <summary>
        /// The items of the view that places the page.
        /// </summary>
        public static DTGSVItems objSVItems;

        /// <summary>
        /// Writes the value to the item.
        /// </summary>
        /// <param name="objectName">Name of the item</param>
        /// <param name="value">Value to write</param>
        internal static void UpdateFloatSVDObject(string objectName, float value)
        {
            objSVItems.PutItemValue(objectName, value);
        }

        /// <summary>
        /// Writes 9 evenly spaced pressure points and 7 evenly spaced temperature points, both ends
        /// of each range included, from the ranges' minimum and maximum items.
        /// </summary>
        internal static void CalculatePressureTemperatureRange()
        {
            WritePoints(PressureMinItem, PressureMaxItem, PressurePointItem, 9);
            WritePoints(TemperatureMinItem, TemperatureMaxItem, TemperaturePointItem, 7);
        }

        private static void WritePoints(string minItem, string maxItem, string pointItem, int count)
        {
            float min = Convert.ToSingle(objSVItems.GetItemCurrentValue(minItem));
            float max = Convert.ToSingle(objSVItems.GetItemCurrentValue(maxItem));
            for (int i = 0; i < count; i++)
            {
                UpdateFloatSVDObject(pointItem + i, min + (max - min) * i / (count - 1));
            }
        }
    }
}
