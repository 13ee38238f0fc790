using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Professional.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Serialize;
using AldaVio;
using AldaVio.DrafterActions;
using AldaVio.PlugInEntities;
using AldaVio.ProjectData;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Utilities;
using AldaVio.Classes;
using AldaVio.ProjectFile.Data_Access_Classes;
using Services;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Render;
using AldaVio.DrafterActions.CalloutActions;
using ExceptionLogger;
using AldaVio.Find;
using AldaVio.ES.Common;

namespace Services
{
    class ServiceStarter
    {
    }
}
