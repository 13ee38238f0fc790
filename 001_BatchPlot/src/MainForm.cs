// The batch plot window (BatchPlot.MainForm), which no file held: Plugin.BatchPlot opens it as an
// MDI child. It lists the layouts of the project's drawings as PlotItems and plots the checked ones,
// in list order, through each layout's printer with the chosen PrinterSettings.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using AldaVio;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Professional.Components;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace BatchPlot
{
    public partial class MainForm : XtraForm
    {
        /// <summary>
        /// The host workspace supplies the project connection, the window icon and the command line
        /// that receives every progress and error message.
        /// </summary>
        private Workspace workspace;
        /// <summary>
        /// The grid is bound to this list, so its order is the plot order and Add, RemoveAt and
        /// Insert show up in the grid at once.
        /// </summary>
        private BindingList<PlotItem> plotItems = new BindingList<PlotItem>();

        public MainForm(Workspace ws)
        {
            InitializeComponent();
            workspace = ws;
            this.Icon = ws.ProgramIcon;
            // Binding hands the grid the PlotItem objects themselves, so edits to the Plot and
            // Copies cells land on the items that btnPlot_Click reads.
            gridPlotItems.DataSource = plotItems;
            AldaVio.Translation.xlate.xLateForm(this);
        }

        /// <summary>
        /// The printer settings are kept between runs in the user's settings folder.
        /// </summary>
        private static string SettingsFile
        {
            // The path is rebuilt on each read; MainForm_Load reads the file and btnPlot_Click
            // overwrites it.
            get { return Path.Combine(ApplicationPaths.GetUserAppSettingsFolderPath(AldaVioVersionNumber.TalsaRen), "BatchPlot.xml"); }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The printer list is filled before the saved settings are applied, so a saved printer
            // name can match an entry.
            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cboPrinter.Properties.Items.Add(printer);
            }

            // With no settings file the defaults of a new PrinterSettings are shown; a file that
            // XmlSerializer cannot read throws out of this Load handler.
            PrinterSettings settings = new PrinterSettings();
            if (File.Exists(SettingsFile))
            {
                using (FileStream fs = new FileStream(SettingsFile, FileMode.Open, FileAccess.Read))
                {
                    settings = (PrinterSettings)new XmlSerializer(typeof(PrinterSettings)).Deserialize(fs);
                }
            }
            cboPrinter.Text = settings.PrinterName;
            cboPaper.Text = settings.PaperName;
            chkExtents.Checked = settings.Extents;
            chkScaleToFit.Checked = settings.ScaleToFit;

            FindLayouts();
        }

        /// <summary>
        /// Lists every layout of every drawing of the project (the model when a drawing has no
        /// paper layout), each to be plotted once.
        /// </summary>
        private void FindLayouts()
        {
            // Clearing first means a new search replaces the list, dropping any checks, copy
            // counts and order the user set.
            plotItems.Clear();
            DrawingsCollection drawings = new DrawingsCollection(workspace.CurrentProjectConnection);
            drawings.LoadAll();
            foreach (Drawings drawing in drawings)
            {
                // Only a true value skips the drawing.
                if (drawing.ExcludeFromProject == true)
                    continue;

                // Each drawing is opened in its own component only to read its layout names.
                vdDocumentComponent docComponent = new vdDocumentComponent();
                vdDocument doc = docComponent.Document;
                if (!doc.Open(drawing.DrawingPath))
                {
                    // A drawing that fails to open is reported and adds no row.
                    workspace.MainForm.TheCommandLine.AppendHistory(string.Format("Unable to open {0}", drawing.DrawingPath));
                    continue;
                }

                int count = 0;
                foreach (vdLayout layout in doc.LayOuts)
                {
                    AddPlotItem(drawing.DrawingPath, layout.Name);
                    count++;
                }
                // A drawing with two layouts gives two rows; one with none gives a single row
                // named after the model.
                if (count == 0)
                {
                    AddPlotItem(drawing.DrawingPath, doc.Model.Name);
                }
            }
        }

        private void AddPlotItem(string drawingPath, string layout)
        {
            PlotItem item = new PlotItem();
            item.DrawingPath = drawingPath;
            item.Layout = layout;
            item.Copies = 1;
            item.PlotThis = true;
            plotItems.Add(item);
        }

        private void cboPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboPaper.Properties.Items.Clear();
            System.Drawing.Printing.PrinterSettings printer = new System.Drawing.Printing.PrinterSettings();
            // The fully qualified name selects the System.Drawing printer settings, not the
            // settings class this form saves, to read the chosen printer's paper sizes.
            printer.PrinterName = cboPrinter.Text;
            foreach (System.Drawing.Printing.PaperSize paper in printer.PaperSizes)
            {
                cboPaper.Properties.Items.Add(paper.PaperName);
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            FindLayouts();
        }

        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            SetPlotThis(item => true);
        }

        private void btnUncheckAll_Click(object sender, EventArgs e)
        {
            SetPlotThis(item => false);
        }

        private void btnInvert_Click(object sender, EventArgs e)
        {
            // Each item's new value comes from its own current value, so checked rows become
            // unchecked and the reverse.
            SetPlotThis(item => !item.PlotThis);
        }

        private void SetPlotThis(Func<PlotItem, bool> plotThis)
        {
            // Committing a cell still being edited first keeps it from being lost or written back
            // over the new values; RefreshData then redraws the rows.
            gridViewPlotItems.CloseEditor();
            foreach (PlotItem item in plotItems)
            {
                item.PlotThis = plotThis(item);
            }
            gridViewPlotItems.RefreshData();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            MoveFocusedItem(-1);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            MoveFocusedItem(1);
        }

        /// <summary>
        /// Moves the focused item by one place; items are plotted in list order.
        /// </summary>
        private void MoveFocusedItem(int offset)
        {
            // The row handle is used directly as the list index. Moving row 0 up gives target -1
            // and the method returns with nothing changed.
            int index = gridViewPlotItems.FocusedRowHandle;
            int target = index + offset;
            if (index < 0 || index >= plotItems.Count || target < 0 || target >= plotItems.Count)
                return;

            PlotItem item = plotItems[index];
            // For [a,b,c,d], moving c down removes it to give [a,b,d] and inserts it at 3, giving
            // [a,b,d,c].
            plotItems.RemoveAt(index);
            plotItems.Insert(target, item);
            // Focus follows the moved item, so repeated clicks keep moving the same row.
            gridViewPlotItems.FocusedRowHandle = target;
        }

        private void btnPlot_Click(object sender, EventArgs e)
        {
            // Commits a pending cell edit so a just-typed copy count or check is used.
            gridViewPlotItems.CloseEditor();

            PrinterSettings settings = new PrinterSettings();
            settings.PrinterName = cboPrinter.Text;
            settings.PaperName = cboPaper.Text;
            settings.Extents = chkExtents.Checked;
            settings.ScaleToFit = chkScaleToFit.Checked;
            // The settings are saved before any plot runs, so they persist even if every plot
            // fails; FileMode.Create replaces the old file.
            using (FileStream fs = new FileStream(SettingsFile, FileMode.Create, FileAccess.Write))
            {
                new XmlSerializer(typeof(PrinterSettings)).Serialize(fs, settings);
            }

            foreach (PlotItem item in plotItems)
            {
                if (!item.PlotThis)
                    continue;

                workspace.MainForm.TheCommandLine.AppendHistory(string.Format("Plotting {0} - {1}", item.DrawingPath, item.Layout));
                // Each item's failure is logged and the loop goes on to the next checked item.
                try
                {
                    Plot(item, settings);
                }
                catch (Exception ex)
                {
                    workspace.MainForm.TheCommandLine.AppendHistory(string.Format("Unable to plot {0} - {1}: {2}", item.DrawingPath, item.Layout, ex.Message));
                }
            }
        }

        private static void Plot(PlotItem item, PrinterSettings settings)
        {
            vdDocumentComponent docComponent = new vdDocumentComponent();
            vdDocument doc = docComponent.Document;
            // A drawing that fails to open becomes an exception that btnPlot_Click reports.
            if (!doc.Open(item.DrawingPath))
                throw new FileNotFoundException(item.DrawingPath);

            // A layout name not found in the drawing falls back to the model.
            vdLayout layout = doc.LayOuts.FindName(item.Layout);
            if (layout == null)
                layout = doc.Model;

            vdPrint printer = layout.Printer;
            printer.PrinterName = settings.PrinterName;
            // An empty paper name leaves the layout printer's paper as it is.
            if (!string.IsNullOrEmpty(settings.PaperName))
                printer.SelectPaper(settings.PaperName);
            if (settings.Extents)
                printer.PrintExtents();
            if (settings.ScaleToFit)
                printer.PrintScaleToFit();
            // The copy count is narrowed to short; a value of 3 prints three copies.
            printer.Copies = (short)item.Copies;
            printer.PrintOut();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
