/*
 * Connects the translation module to the host. It always allows itself to run and does nothing on
 * load or unload. A static helper opens the translations form inside the workspace's main window.
 */
using AldaVio.Interfaces;
using System.Windows.Forms;
using AldaVio.BaseForms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Localization;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraTreeList.Localization;
using DevExpress.XtraVerticalGrid.Localization;

namespace AldaVio.Translation
{
    internal class Plugin : IPluginCore
    {
        #region IPluginCore Members

        public bool HasPermissionToRun(IWorkspace ws,Identity id)
        {
            return true;
        }

        public void Load(IWorkspace ws)
        {

            
        }

        public void Unload(IWorkspace ws)
        {
            
        }
        #endregion

        public static void ShowTranslationsForm(Workspace ws)
        {
            frmXlate _frmXlate = new frmXlate ();
            // MdiParent is set before Show so that the form opens as a child inside the main
            // window and not as a separate top-level window.
            _frmXlate.MdiParent= ws.MainForm ;
            _frmXlate.Show();
        }
    }
}
