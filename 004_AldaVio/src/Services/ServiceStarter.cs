/*
 * Declares an internal ServiceStarter class in the Services namespace with no members, importing
 * Windows Forms, VectorDraw and AldaVio namespaces.
 */
using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Serialize;
using AldaVio;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Utilities;
using Services;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Render;
using AldaVio.Find;
using AldaVio.ES.Common;

namespace Services
{
    class ServiceStarter
    {
    }
}
