/*
 * Handles three report designer commands for an XRDesignPanel: new report, open file and save as.
 * A new report only switches the working directory to the support path and lets the designer carry
 * on. The other two first save the panel's changed report and call CreateReport on the hosting
 * frmReports form. Save As then clears the panel's file name, resets the window title and marks
 * the command handled, while an open is passed back to the designer.
 */
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraPrinting;
using InputBoxes;
using AldaVio.Translation;
using DevExpress.XtraReports.UI;
using AldaVio.CommonPaths;
using System.IO;
using System.ComponentModel.Design;
using System.ComponentModel;
namespace AldaVio
{
    public class WizardCommandHandler : ICommandHandler
    {
        DevExpress.XtraReports.UserDesigner.XRDesignPanel _panel;
        Workspace _ws;
        frmReports _parentForm;


        /// <summary>
        /// The panel, workspace and parent form are stored as given, and nothing here checks them
        /// for null.
        /// </summary>
        public WizardCommandHandler(XRDesignPanel panel, Workspace ws, frmReports parentForm)
        {
            _panel = panel;
            _ws = ws;
            _parentForm = parentForm;
        }

        public virtual void HandleCommand(ReportCommand command, object[] args, ref bool handled)
        {
            // Commands outside CanHandleCommand return at once and leave handled as the caller set
            // it.
            if (!CanHandleCommand(command)) return;

            if (command == ReportCommand.NewReport)
            {
                // Because handled is set false next, the designer creates the new report itself,
                // working from this directory.
                Directory.SetCurrentDirectory(Paths.GetSupportPath(""));
                handled = false;
                return;
            }

            // Pending edits are saved before CreateReport runs. The panel must sit on a frmReports
            // form, or the cast on the next line throws.
            _panel.SaveChangedReport();
            frmReports rpt = (frmReports)_panel.FindForm();

            rpt.CreateReport();

            if (command == ReportCommand.SaveFileAs)
            {
                _panel.FileName = "";
                rpt.Text = xlate.TR("User Reports");
                // Marking the command handled keeps the designer's own Save As from running after
                // the file name is cleared.
                handled = true;
                return;
            }

            IDesignerHost host = (IDesignerHost)_panel.Report.Site.GetService(typeof(IDesignerHost));
            ComponentDesigner designer = (ComponentDesigner)host.GetDesigner(_panel.Report);
            // The match is exact and case-sensitive. An open leaves handled false, so the designer
            // opens the file itself.
            DesignerVerb v = FindVerb(designer.Verbs, "New with Report Wizard...");
            if (v != null && command != ReportCommand.OpenFile)
            {
                _parentForm.NewWithWizard();
                handled = true;
            }
            else
                handled = false;
            return;
        }

        /// <summary>
        /// Returns the first verb whose text matches, or null when none does.
        /// </summary>
        DesignerVerb FindVerb(DesignerVerbCollection verbs, string verbname)
        {
            foreach (DesignerVerb v in verbs)
                if (v.Text == verbname) return v;
            return null;
        }


        bool ChooseDataAccess()
        {
            // select data access
            InputBoxes.InputBoxes dlg = new InputBoxes.InputBoxes();
            dlg.Description = xlate.TR("Please select the Data Access you want to use.");
            dlg.Caption = xlate.TR("Select Data Access");
            dlg.SelectionMode = System.Windows.Forms.SelectionMode.One;
            System.Reflection.PropertyInfo[] pis = System.Reflection.Assembly.GetExecutingAssembly().GetType("AldaVio.DataAccess").GetProperties();
            foreach (System.Reflection.PropertyInfo pi in pis)
                dlg.list.Add(pi.Name);
            System.Windows.Forms.ListBox.SelectedObjectCollection selected = dlg.GetUserListInput();
            if (selected == null) return true; // abort
            ((XtraReportBase)_panel.Report).DataMember = selected[0].ToString();
            _ws.DataAccess.GlobalDataLoadAll();
            _ws.DataAccess.ProjectDataLoadAll();
            return false;
        }
        /// <summary>
        /// OpenFile, SaveFileAs and NewReport are the only commands HandleCommand acts on.
        /// </summary>
        public virtual bool CanHandleCommand(ReportCommand command)
        {
            return command == ReportCommand.OpenFile
                    || command == ReportCommand.SaveFileAs
                    || command == ReportCommand.NewReport
                ;
        }
    }
}
