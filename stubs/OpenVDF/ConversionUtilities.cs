// Stand-in for the OpenVDF library (OpenVDF.ConversionUtilities), which reads the preview image of
// a VectorDraw file. It hands on to the VectorDraw stand-in: the file is opened into a document of
// its own, and the preview image kept with the drawing (FileProperties, which the program fills
// before each save) is returned.
using System.Drawing;
using VectorDraw.Professional.vdObjects;

namespace OpenVDF
{
    public static class ConversionUtilities
    {
        /// <summary>The file's preview image, or null when the file holds none or cannot be read.</summary>
        public static Image OpenVdf_FilePreview(string fileName)
        {
            vdDocument document = new vdDocument();
            return document.Open(fileName) ? document.FileProperties.PreviewImage : null;
        }
    }
}
