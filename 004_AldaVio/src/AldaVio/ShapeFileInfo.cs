/*
 * Plain holder for an image with path, id and folder strings; each starts null until set.
 */
using System.Drawing;

namespace AldaVio
{
    public class ShapeFileInfo
    {
        public ShapeFileInfo() { }
        public Image ShapeImage { get; set; }
        public string Path { get; set; }
        public string Id { get; set; }
        public string Folder { get; set; }
    }
}
