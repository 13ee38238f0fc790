using System.Windows.Forms;
using VectorDraw;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.Actions;
using VectorDraw.Professional.Utilities;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;
using AldaVio.Classes;
using AldaVio.Core;
using AldaVio.DrafterActions;
using AldaVio.DrafterActions.CalloutActions;
using AldaVio.PlugInEntities;
using AldaVio.ProjectData;
using AldaVio.ProjectFile.Data_Access_Classes;
using AldaVio.ProjectFile.DAL;
using AldaVio.ReportGen;
using DevExpress.XtraLayout.Text;
using AldaVio.ES.Common;

namespace Bootstrap
{
    class BootstrapHelper
    {
    }
}
