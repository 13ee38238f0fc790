using System.Data.SqlClient;
using System.Windows.Forms;

using VectorDraw.Geometry;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using AldaVio.ProjectFile.DAL;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlTypes;
using DevExpress.XtraEditors.Controls;
using VectorDraw.Professional.vdObjects;
using VectorDraw;
using VectorDraw.Actions;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Serialize;
using AldaVio.Core;
using AldaVio.ES.Common;

namespace AldaVio.ImportTools
{
    public partial class frmImportTool : DevExpress.XtraEditors.XtraForm
    {
    }
}
