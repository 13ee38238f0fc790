using System.Windows.Forms;
using VectorDraw;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.Utilities;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;
using AldaVio.Core;
using AldaVio.ProjectFile.DAL;
using AldaVio.ES.Common;

namespace Bootstrap
{
    partial class BootstrapHelper
    {
    }
}
