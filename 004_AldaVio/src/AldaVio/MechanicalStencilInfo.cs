/*
 * Holds the display data for one mechanical stencil: a name, a bitmap image, a description and a
 * method name stored as a plain string. Each property reads and writes its own backing field with
 * no checks or logic, so null values pass through unchanged.
 */
using VectorDraw.Geometry;
using VectorDraw.Actions;
using AldaVio.BaseForms;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using VectorDraw.Professional.vdObjects;
using AldaVio.Core;
using AldaVio.Translation;
using System.Windows.Forms;
using VectorDraw.Professional.Utilities;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;

namespace AldaVio
{
    public class MechanicalStencilInfo
    {
        private string _StencilName;
        public string StencilName
        {
            get { return _StencilName; }
            set { _StencilName = value; }
        }

        private System.Drawing.Bitmap _bitmap;
        public System.Drawing.Bitmap Image
        {
            get { return _bitmap; }
            set { _bitmap = value; }
        }
        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        private string _methodname;
        /// <summary>
        /// Only the text is stored here; nothing in this class looks up or calls a method by this
        /// name.
        /// </summary>
        public string MethodName
        {
            get { return _methodname; }
            set { _methodname = value; }
        }
    }
}
