/*
 * Handlers for the drawing form's bar items. Most of them pass a fixed command string to
 * application.Commands.CommandExecute. One opens a file into the active document of
 * vdScrollableControl1. Four switch grid, snap, polar tracking and ortho modes on drawingDocument
 * from check-item state. RefreshToggleStates copies those same four flags back onto the check
 * items, so the bar and the document can be kept in step in both directions.
 */
using System.Windows.Forms;
using Contracts;
using DevExpress.XtraBars;
using VectorDraw.Professional.vdObjects;
using AldaVio.Interfaces;

namespace AldaVio
{
    public partial class frmDraw : Form, IGlobalDrawingSettingsChanged, IDrawingHost, IIsDirtySaveAndClose
    {
        /// <summary>
        /// Each ExecuteCommand handler ignores sender and event args and hands its literal string
        /// to CommandExecute, so the item that was clicked does not change which command runs.
        /// </summary>
        private void ExecuteCommand112172(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("/UTILITIES/");
        }



        private void OpenDocumentFromDialog(object sender, ItemClickEventArgs e)
        {
            vdDocument vDFNew = vdScrollableControl1.BaseControl.ActiveDocument;
            // A null result ends the handler without touching the document. Any other result is
            // cast to string, so it must be a string path.
            object varopen = vDFNew.GetOpenFileNameDlg(0, "", 0);
            if (varopen == null)
                return;
            string aFile = (string)varopen;
            // If Open returns false, the user sees an error box naming the path, and no redraw or
            // reactivation happens.
            bool boolOpen = vDFNew.Open(aFile);
            if (boolOpen == false)
            {
                MessageBox.Show("Can not open file: " + aFile, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                vDFNew.Redraw(false);
                // Activation is called first with null and then with the current ActiveMdiChild,
                // which runs MDI child activation again once the file has loaded.
                this.ActivateMdiChild(null);
                this.ActivateMdiChild(this.ActiveMdiChild);
            }
        }

        private void ExecuteCommand112196(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("/SAVE_TO_COIL/");
        }

        private void ExecuteCommand112230(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("/SAVE_TO_PROJECT/");
        }

        private void ExecuteCommand112246(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("/NEW_DOCUMENT/");
        }


        private void ExecuteCommand112258(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("/EDIT_SERVER_ALL/");
        }

        private void ExecuteCommand112286(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("/EDIT_SERVER_ALL_CLOSE/");
        }

        private void ExecuteCommand112322(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("/FILE_EXIT/");
        }



        private void ExecuteCommand112354(object sender, ItemClickEventArgs e)
        {
            // Some command strings begin with an asterisk and others with a slash. Each is passed
            // exactly as written.
            application.Commands.CommandExecute("*DATABASE_CONFIGURATION/");
        }

        private void ExecuteCommand112388(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("/BLOCK_FOLDER/");
        }

        private void ExecuteCommand112410(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("/PLOT_CONFIGURATOR/");
        }

        private void ExecuteCommand112430(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("*PREFERENCES_DIALOG/");
        }

        private void ExecuteCommand112448(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("*TRANSLATIONS/");
        }

        private void ExecuteCommand112470(object sender, ItemClickEventArgs e)
        {
            // This string holds several space-separated tokens, all sent in one CommandExecute
            // call.
            application.Commands.CommandExecute("*SELACTIVEDOCUMENT/*COMMANDWINDOW *TRANSLATIONTOOL");
        }

        private void ExecuteCommand112490(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("/REPORT_ADJUST_ON_FOLDER_OR_FILE/");
        }

        /// <summary>
        /// This copies the four mode flags from drawingDocument onto their check items. Call it
        /// whenever the document's modes may differ from what the bar shows.
        /// </summary>
        private void RefreshToggleStates()
        {
            CheckItem131.Checked = drawingDocument.GridMode;
            CheckItem132.Checked = drawingDocument.SnapMode;
            CheckItem133.Checked = drawingDocument.PolarTrack;
            IDErbe72Hg.Checked = drawingDocument.OrthoMode;
        }

        private void OnGridModeItemClick(object sender, ItemClickEventArgs e)
        {
            // The as-cast yields null for any item that is not a BarCheckItem, and the click is
            // then ignored. Otherwise the item's current Checked value becomes the document's
            // GridMode.
            BarCheckItem item = e.Item as BarCheckItem;
            if (item == null)
                return;
            this.drawingDocument.GridMode = item.Checked;
            // Redraw(true) makes the new mode show at once. The snap, polar-track and ortho
            // handlers below follow the same cast, assign and redraw steps.
            this.drawingDocument.Redraw(true);
        }

        private void OnSnapModeItemClick(object sender, ItemClickEventArgs e)
        {
            BarCheckItem item = e.Item as BarCheckItem;
            if (item == null)
                return;
            this.drawingDocument.SnapMode = item.Checked;
            this.drawingDocument.Redraw(true);
        }

        private void OnPolarTrackItemClick(object sender, ItemClickEventArgs e)
        {
            BarCheckItem item = e.Item as BarCheckItem;
            if (item == null)
                return;
            this.drawingDocument.PolarTrack = item.Checked;
            this.drawingDocument.Redraw(true);
        }

        /// <summary>
        /// OrthoMode is the flag that RefreshToggleStates shows through IDErbe72Hg, not through a
        /// numbered CheckItem.
        /// </summary>
        private void OnOrthoModeItemClick(object sender, ItemClickEventArgs e)
        {
            BarCheckItem item = e.Item as BarCheckItem;
            if (item == null)
                return;
            this.drawingDocument.OrthoMode = item.Checked;
            this.drawingDocument.Redraw(true);
        }

        private void ExecuteCommand112522(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("*WDEMO/");
        }
    }
}
