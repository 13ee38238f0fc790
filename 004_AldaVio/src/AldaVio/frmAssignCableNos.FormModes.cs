/*
 * Declares the three modes New, Edit and Duplicate as an enumeration nested in the partial
 * frmAssignCableNos form.
 */
using System.Windows.Forms;

using AldaVio.ES.Common;
using EntitySpaces.Core;
using DevExpress.XtraEditors;
using AldaVio.GlobalDataAccess;
using VectorDraw.Generics;

namespace AldaVio
{
    public partial class frmAssignCableNos : DevExpress.XtraEditors.XtraForm
    {
        public enum FormModes
        {
            New,
            Edit,
            Duplicate
        }
    }
}
