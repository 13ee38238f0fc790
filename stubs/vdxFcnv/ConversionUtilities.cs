// Stand-in for VectorDraw's DWG file converter (vdxFcnv.ConversionUtilities). No DWG reader or
// writer is to be had here, so a drawing is opened and saved in the file format of the VectorDraw
// stand-in's own document, which is the format of the program's drawings (.vdml) here.
using VectorDraw.Professional.vdObjects;

namespace vdxFcnv
{
    public static class ConversionUtilities
    {
        /// <summary>Loads the file into the document; false when it cannot be read.</summary>
        public static bool OpenDwg(vdDocument document, string fileName)
        {
            return document.Open(fileName);
        }

        /// <summary>Writes the document to the file; false when it cannot be written.</summary>
        public static bool SaveDwg(vdDocument document, string fileName)
        {
            return document.SaveAs(fileName);
        }
    }
}
