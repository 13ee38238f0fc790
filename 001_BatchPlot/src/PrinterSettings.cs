/*
 * Carries printer and paper names plus extents and scale-to-fit flags as plain auto-properties.
 */
using System;
using System.Xml.Serialization;

namespace BatchPlot
{
    public class PrinterSettings
    {
        public String PrinterName { get; set; }
        public String PaperName { get; set; }
        public bool Extents { get; set; }
        public bool ScaleToFit { get; set; }
    }
}
