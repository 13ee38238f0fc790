// Stand-in for DevExpress (DevExpress.XtraPrinting, .XtraReports, .XtraRichEdit, .XtraGauges,
// .XtraDataLayout): printing of a grid through Windows Forms' print preview, a dial that shows a gauge's
// value, and plain stand-ins for the report designer and rich text editing that hold what the code sets
// and let it run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;

namespace DevExpress.XtraPrinting
{
    public enum PrintingSystemCommand { None, Print, PrintDirect, PageSetup, Watermark, ExportFile, ExportPdf, ExportHtm, ExportXls, ExportXlsx, ExportTxt, ExportCsv, ExportRtf, SendFile, Open, Save, ClosePreview, Zoom, ZoomIn, ZoomOut, Find, Customize, Parameters, EditPageHF, Scale, HandTool, Magnifier }
    [Flags]
    public enum CommandVisibility { None = 0, Toolbar = 1, Menu = 2, All = 3, Verb = 4 }
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, TopJustify, MiddleJustify, BottomJustify }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom) : this(left, right, top, bottom, 100f)
        {
        }

        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
        public int All { get { return Left; } set { Left = Right = Top = Bottom = value; } }
    }

    public class Watermark
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public bool ShowBehind { get; set; }
        public int TextTransparency { get; set; }
        public int ImageTransparency { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
    }

    public class PrintingSystem : Component
    {
        private readonly Dictionary<PrintingSystemCommand, CommandVisibility> visibility = new Dictionary<PrintingSystemCommand, CommandVisibility>();

        public Watermark Watermark { get; } = new Watermark();
        public PageSettings PageSettings { get; } = new PageSettings();
        public bool ShowMarginsWarning { get; set; }
        public bool ShowPrintStatusDialog { get; set; }

        public void SetCommandVisibility(PrintingSystemCommand command, CommandVisibility commandVisibility)
        {
            visibility[command] = commandVisibility;
        }

        public void SetCommandVisibility(PrintingSystemCommand[] commands, CommandVisibility commandVisibility)
        {
            foreach (PrintingSystemCommand command in commands)
            {
                SetCommandVisibility(command, commandVisibility);
            }
        }

        public CommandVisibility GetCommandVisibility(PrintingSystemCommand command)
        {
            CommandVisibility value;
            return visibility.TryGetValue(command, out value) ? value : CommandVisibility.All;
        }

        /// <summary>
        /// The body is empty in this stub, so no command runs; in DevExpress, ExecCommand carries
        /// out the printing system command, such as printing or exporting.
        /// </summary>
        public void ExecCommand(PrintingSystemCommand command)
        {
        }
    }

    /// <summary>Prints or previews a control: a grid as a table of its rows, any other control as its picture.</summary>
    public static class PrintHelper
    {
        public static bool IsPrintingAvailable { get { return true; } }

        public static void ShowPreview(object component)
        {
            using (PrintDocument document = CreateDocument(component))
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                dialog.Document = document;
                dialog.Width = 800;
                dialog.Height = 600;
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// The owner window is ignored in this stub, so the preview dialog is shown without it; in
        /// DevExpress, the owner is used as the preview's parent.
        /// </summary>
        public static void ShowPreview(IWin32Window owner, object component)
        {
            ShowPreview(component);
        }

        public static void Print(object component)
        {
            using (PrintDocument document = CreateDocument(component))
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = document;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    document.Print();
                }
            }
        }

        public static void ShowPageSetup(object component)
        {
            using (PrintDocument document = CreateDocument(component))
            using (PageSetupDialog dialog = new PageSetupDialog())
            {
                dialog.Document = document;
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// In this stub, a grid's main column view is printed as a plain table of visible columns
        /// and their display text, and any other control is printed as a bitmap of itself scaled
        /// down to fit one page; DevExpress prints the component through its own printing support.
        /// </summary>
        private static PrintDocument CreateDocument(object component)
        {
            XtraGrid.GridControl grid = component as XtraGrid.GridControl;
            XtraGrid.Views.Base.ColumnView view = grid == null ? null : grid.MainView as XtraGrid.Views.Base.ColumnView;
            PrintDocument document = new PrintDocument();
            if (view != null)
            {
                List<XtraGrid.Columns.GridColumn> columns = view.Columns.Cast<XtraGrid.Columns.GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                int row = 0;
                document.BeginPrint += (s, e) => row = 0;
                document.PrintPage += (s, e) =>
                {
                    Font font = grid.Font;
                    Font bold = new Font(font, FontStyle.Bold);
                    Rectangle area = e.MarginBounds;
                    int totalWidth = Math.Max(1, columns.Sum(c => Math.Max(20, c.Width)));
                    float scale = (float)area.Width / totalWidth;
                    int height = (int)Math.Ceiling(font.GetHeight(e.Graphics)) + 4;
                    int y = area.Top;
                    float x = area.Left;
                    foreach (XtraGrid.Columns.GridColumn column in columns)
                    {
                        float width = Math.Max(20, column.Width) * scale;
                        e.Graphics.DrawString(column.GetCaption(), bold, Brushes.Black, new RectangleF(x, y, width, height));
                        x += width;
                    }
                    y += height;
                    e.Graphics.DrawLine(Pens.Black, area.Left, y - 2, area.Right, y - 2);
                    while (row < view.RowCount && y + height <= area.Bottom)
                    {
                        x = area.Left;
                        foreach (XtraGrid.Columns.GridColumn column in columns)
                        {
                            float width = Math.Max(20, column.Width) * scale;
                            e.Graphics.DrawString(view.GetRowCellDisplayText(row, column), font, Brushes.Black, new RectangleF(x, y, width, height));
                            x += width;
                        }
                        y += height;
                        row++;
                    }
                    e.HasMorePages = row < view.RowCount;
                };
                return document;
            }
            Control control = component as Control;
            document.PrintPage += (s, e) =>
            {
                if (control != null && control.Width > 0 && control.Height > 0)
                {
                    using (Bitmap bitmap = new Bitmap(control.Width, control.Height))
                    {
                        control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
                        float scale = Math.Min(1f, Math.Min((float)e.MarginBounds.Width / bitmap.Width, (float)e.MarginBounds.Height / bitmap.Height));
                        e.Graphics.DrawImage(bitmap, e.MarginBounds.Left, e.MarginBounds.Top, bitmap.Width * scale, bitmap.Height * scale);
                    }
                }
            };
            return document;
        }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    public class PrintBarManager : XtraBars.BarManager
    {
        public object PrintControl { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId { Button_Ok, Button_Cancel, PreviewForm_Caption, MenuItem_File, MenuItem_View }

    public class PreviewLocalizer : global::DevExpress.Utils.Localization.XtraLocalizer<PreviewStringId>
    {
        private static PreviewLocalizer active = new PreviewLocalizer();

        public static PreviewLocalizer Active { get { return active; } set { active = value ?? new PreviewLocalizer(); } }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class ParametersRequestEventArgs : EventArgs
    {
    }

    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Visible { get; set; } = true;
    }
}

namespace DevExpress.XtraReports.UI
{
    using DevExpress.XtraPrinting;

    /// <summary>A band of a report: its height and layout settings.</summary>
    public class Band : Component
    {
        public string Name { get; set; }
        public int Height { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class DetailBand : Band
    {
    }

    public class PageHeaderBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class BandCollection : List<Band>
    {
        public void AddRange(Band[] bands)
        {
            base.AddRange(bands);
        }
    }

    /// <summary>A report: its bands, data and the printing settings of its document.</summary>
    /// <summary>The base of a report and its detail reports: the data it is bound to.</summary>
    public class XtraReportBase : Component
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }

    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        public static event UserDesigner.FilterControlPropertiesEventHandler FilterControlProperties;

        public event EventHandler AfterPrint;
        public event PrintEventHandler BeforePrint;
        public event EventHandler<Parameters.ParametersRequestEventArgs> ParametersRequestBeforeShow;
        public event EventHandler<Parameters.ParametersRequestEventArgs> ParametersRequestSubmit;
        public event EventHandler<PrintDocumentEventArgs> PrintingSystemDefiningField;
        public event EventHandler PrintingSystemClearFields;

        public BandCollection Bands { get; } = new BandCollection();
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public bool ShowDesignerHints { get; set; } = true;
        public bool ShowExportWarnings { get; set; } = true;
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public string Version { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; }
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();
        public Watermark Watermark { get { return PrintingSystem.Watermark; } }
        public XtraReport RootReport { get { return this; } }
        public List<Parameters.Parameter> Parameters { get; } = new List<Parameters.Parameter>();
        public Form ParentForm { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Makes the report's document: the print events run as they would for printing.</summary>
        public void CreateDocument()
        {
            // This stub builds no pages: it only raises these three events in this order; in
            // DevExpress, CreateDocument generates the report's document.
            PrintingSystemDefiningField?.Invoke(this, new PrintDocumentEventArgs());
            BeforePrint?.Invoke(this, new PrintEventArgs());
            AfterPrint?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// No preview window opens in this stub: the document events run, then
        /// ParametersRequestBeforeShow is raised; in DevExpress, ShowPreview displays the report in
        /// a print preview form.
        /// </summary>
        public void ShowPreview()
        {
            CreateDocument();
            ParametersRequestBeforeShow?.Invoke(this, new Parameters.ParametersRequestEventArgs());
        }

        public void ShowPreviewDialog()
        {
            ShowPreview();
        }

        /// <summary>
        /// Nothing reaches a printer in this stub, only the document events run; in DevExpress,
        /// Print sends the report to the printer.
        /// </summary>
        public void Print()
        {
            CreateDocument();
        }

        public void ClearFields()
        {
            PrintingSystemClearFields?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Saves the report's layout (its bands) as XML.</summary>
        public void SaveLayout(string fileName)
        {
            using (FileStream stream = File.Create(fileName))
            {
                SaveLayout(stream);
            }
        }

        /// <summary>
        /// This stub writes only the report's Name, DisplayName and DataMember, and each band's
        /// type, name and height; a DevExpress layout file also holds the report's controls,
        /// bindings and page settings.
        /// </summary>
        public void SaveLayout(Stream stream)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                writer.WriteStartElement("XtraReport");
                writer.WriteAttributeString("Name", Name ?? string.Empty);
                writer.WriteAttributeString("DisplayName", DisplayName ?? string.Empty);
                writer.WriteAttributeString("DataMember", DataMember ?? string.Empty);
                foreach (Band band in Bands)
                {
                    writer.WriteStartElement("Band");
                    writer.WriteAttributeString("Type", band.GetType().Name);
                    writer.WriteAttributeString("Name", band.Name ?? string.Empty);
                    writer.WriteAttributeString("Height", band.Height.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        public void LoadLayout(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
            {
                LoadLayout(stream);
            }
        }

        /// <summary>
        /// This stub creates no bands: it only takes the three root attributes and sets the height
        /// of bands already in Bands whose name matches. A band missing from Bands, or with a
        /// height that does not parse as an int, is skipped. DevExpress rebuilds the whole report
        /// from the layout.
        /// </summary>
        public void LoadLayout(Stream stream)
        {
            XmlDocument document = new XmlDocument();
            document.Load(stream);
            XmlElement root = document.DocumentElement;
            if (root == null)
            {
                return;
            }
            Name = root.GetAttribute("Name");
            DisplayName = root.GetAttribute("DisplayName");
            DataMember = root.GetAttribute("DataMember");
            foreach (XmlElement element in root.SelectNodes("Band"))
            {
                Band band = Bands.FirstOrDefault(b => b.Name == element.GetAttribute("Name"));
                int height;
                if (band != null && int.TryParse(element.GetAttribute("Height"), out height))
                {
                    band.Height = height;
                }
            }
        }

        internal static void RaiseFilterControlProperties(object sender, UserDesigner.FilterControlPropertiesEventArgs e)
        {
            FilterControlProperties?.Invoke(sender, e);
        }
    }

    public class PrintDocumentEventArgs : EventArgs
    {
    }
}

namespace DevExpress.XtraReports.Design
{
    /// <summary>Runs the new-report wizard on a report of the workspace.</summary>
    public class wcXtraReportWizardRunner
    {
        public wcXtraReportWizardRunner(UI.XtraReport report, object workspace)
        {
            Report = report;
            Workspace = workspace;
        }

        public UI.XtraReport Report { get; private set; }
        public object Workspace { get; private set; }

        /// <summary>
        /// A plain stand-in wizard: one page that asks which of the report's data (the members of
        /// the object its binding source shows) the report lists, and sets it as the data member.
        /// </summary>
        public DialogResult Run()
        {
            BindingSource binding = Report.DataSource as BindingSource;
            object data = binding != null ? binding.DataSource : Report.DataSource;
            using (Form form = new Form())
            using (ListBox list = new ListBox())
            using (Button ok = new Button())
            {
                form.Text = "Report Wizard";
                form.ClientSize = new Size(320, 360);
                list.SetBounds(10, 10, 300, 300);
                list.Items.AddRange(data == null ? new object[0] : data.GetType().GetProperties().Where(p => typeof(IEnumerable).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(string)).Select(p => p.Name).OrderBy(n => n).ToArray<object>());
                ok.Text = "Finish";
                ok.SetBounds(230, 320, 80, 28);
                ok.DialogResult = DialogResult.OK;
                form.AcceptButton = ok;
                form.Controls.AddRange(new Control[] { list, ok });
                DialogResult result = form.ShowDialog();
                if (result == DialogResult.OK && list.SelectedItem != null)
                {
                    Report.DataMember = list.SelectedItem.ToString();
                }
                return result;
            }
        }
    }
}

namespace DevExpress.XtraReports.Localization
{
    public enum ReportStringId { Msg_FileNotFound, Msg_WrongReportClassName, Cmd_ViewCode, UD_Title, UD_ReportDesigner }

    public class ReportLocalizer : global::DevExpress.Utils.Localization.XtraLocalizer<ReportStringId>
    {
        private static ReportLocalizer active = new ReportLocalizer();

        public static ReportLocalizer Active { get { return active; } set { active = value ?? new ReportLocalizer(); } }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    using System.ComponentModel.Design;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraReports.UI;

    public enum ReportCommand
    {
        None, NewReport, NewReportWizard, OpenFile, SaveFile, SaveFileAs, Exit, Undo, Redo, Cut, Copy, Paste, Delete, SelectAll,
        AlignToGrid, AlignLeft, AlignVerticalCenters, AlignRight, AlignTop, AlignHorizontalCenters, AlignBottom,
        SizeToControlWidth, SizeToGrid, SizeToControlHeight, SizeToControl,
        HorizSpaceMakeEqual, HorizSpaceIncrease, HorizSpaceDecrease, HorizSpaceConcatenate,
        VertSpaceMakeEqual, VertSpaceIncrease, VertSpaceDecrease, VertSpaceConcatenate,
        CenterHorizontally, CenterVertically, BringToFront, SendToBack,
        FontBold, FontItalic, FontUnderline, ForeColor, BackColor, JustifyLeft, JustifyCenter, JustifyRight, JustifyJustify,
        ZoomIn, ZoomOut, Zoom, VerbReportWizard, VerbImport, AddNewDataSource, VerbEditBands, ShowDesignerTab, ShowPreviewTab, ShowHTMLViewTab, Close, MdiCascade
    }

    [Flags]
    public enum CommandVisibility { None = 0, Toolbar = 1, Menu = 2, Verb = 4, All = 7 }
    public enum ReportState { None, Opening, Opened, Changed, Saved, Closing }
    public enum DesignDockPanelType { FieldList, ToolBox, PropertyGrid, ReportExplorer, GroupAndSort, ErrorList }

    public interface ICommandHandler
    {
        void HandleCommand(ReportCommand command, object[] args, ref bool handled);
        bool CanHandleCommand(ReportCommand command);
    }

    public delegate void ReportStateEventHandler(object sender, ReportStateEventArgs e);
    public delegate void FilterControlPropertiesEventHandler(object sender, FilterControlPropertiesEventArgs e);
    public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);

    public class ReportStateEventArgs : EventArgs
    {
        public ReportStateEventArgs(ReportState reportState)
        {
            ReportState = reportState;
        }

        public ReportState ReportState { get; private set; }
    }

    public class FilterControlPropertiesEventArgs : EventArgs
    {
        public FilterControlPropertiesEventArgs(Component component, PropertyDescriptorCollection properties)
        {
            Component = component;
            Properties = new FilterPropertyCollection(properties);
        }

        public Component Component { get; private set; }
        public FilterPropertyCollection Properties { get; private set; }
    }

    /// <summary>The properties a filter editor offers; the code takes some out by name.</summary>
    public class FilterPropertyCollection : PropertyDescriptorCollection
    {
        public FilterPropertyCollection(PropertyDescriptorCollection properties)
            : base(new PropertyDescriptor[0])
        {
            foreach (PropertyDescriptor property in properties)
            {
                Add(property);
            }
        }

        public void Remove(string name)
        {
            PropertyDescriptor property = Find(name, false);
            if (property != null)
            {
                Remove(property);
            }
        }
    }

    public class DesignerLoadedEventArgs : EventArgs
    {
        public DesignerLoadedEventArgs(System.ComponentModel.Design.IDesignerHost designerHost)
        {
            DesignerHost = designerHost;
        }

        public System.ComponentModel.Design.IDesignerHost DesignerHost { get; private set; }
    }

    /// <summary>The report designer's surface: opens, saves and shows a report, and runs its commands through the handlers.</summary>
    public class XRDesignPanel : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly List<ICommandHandler> handlers = new List<ICommandHandler>();
        private readonly Dictionary<ReportCommand, CommandVisibility> visibility = new Dictionary<ReportCommand, CommandVisibility>();
        private readonly Label view = new Label();
        private XtraReport report;

        public event ReportStateEventHandler ReportStateChanged;
        public event DesignerLoadedEventHandler DesignerHostLoaded;

        public XRDesignPanel()
        {
            view.Dock = DockStyle.Fill;
            view.TextAlign = ContentAlignment.TopLeft;
            view.BackColor = SystemColors.Window;
            Controls.Add(view);
        }

        public XtraReport Report { get { return report; } }
        public string FileName { get; set; }
        public bool ShowComponentTray { get; set; }
        public ReportState ReportState { get; private set; }

        public void OpenReport(XtraReport newReport)
        {
            if (newReport.Site == null)
            {
                new ReportDesignerHost(newReport);
            }
            report = newReport;
            SetState(ReportState.Opened);
            ShowReport();
            // The designer host passed here is always null in this stub, even when a
            // ReportDesignerHost was just made for the report; in DevExpress, the event carries
            // the designer's host.
            DesignerHostLoaded?.Invoke(this, new DesignerLoadedEventArgs(null));
        }

        public void OpenReport(string fileName)
        {
            XtraReport opened = new XtraReport();
            opened.LoadLayout(fileName);
            FileName = fileName;
            OpenReport(opened);
        }

        public void CloseReport()
        {
            SetState(ReportState.Closing);
            report = null;
            ShowReport();
        }

        /// <summary>Saves the report when it changed; false when the person cancels.</summary>
        public DialogResult SaveChangedReport()
        {
            if (report == null || ReportState != ReportState.Changed)
            {
                return DialogResult.No;
            }
            DialogResult answer = MessageBox.Show(FindForm(), "Save the changes to the report?", Text, MessageBoxButtons.YesNoCancel);
            if (answer == DialogResult.Yes)
            {
                ExecCommand(ReportCommand.SaveFile);
            }
            return answer;
        }

        public void AddCommandHandler(ICommandHandler handler)
        {
            handlers.Insert(0, handler);
        }

        public void RemoveCommandHandler(ICommandHandler handler)
        {
            handlers.Remove(handler);
        }

        public void SetCommandVisibility(ReportCommand command, CommandVisibility commandVisibility)
        {
            visibility[command] = commandVisibility;
        }

        public void SetCommandVisibility(ReportCommand[] commands, CommandVisibility commandVisibility)
        {
            foreach (ReportCommand command in commands)
            {
                SetCommandVisibility(command, commandVisibility);
            }
        }

        public CommandVisibility GetCommandVisibility(ReportCommand command)
        {
            CommandVisibility value;
            return visibility.TryGetValue(command, out value) ? value : CommandVisibility.All;
        }

        public void ExecCommand(ReportCommand command)
        {
            ExecCommand(command, new object[0]);
        }

        /// <summary>Runs a command: the first handler that takes it, otherwise the panel's own file commands.</summary>
        public void ExecCommand(ReportCommand command, object[] args)
        {
            foreach (ICommandHandler handler in handlers.ToList())
            {
                if (handler.CanHandleCommand(command))
                {
                    bool handled = false;
                    handler.HandleCommand(command, args, ref handled);
                    if (handled)
                    {
                        return;
                    }
                }
            }
            // When no handler takes the command, this stub acts only on NewReport, OpenFile,
            // SaveFile, SaveFileAs, Exit and Close; any other command, such as Undo or Cut, does
            // nothing, unlike the DevExpress designer.
            switch (command)
            {
                case ReportCommand.NewReport:
                    FileName = null;
                    OpenReport(new XtraReport());
                    break;
                case ReportCommand.OpenFile:
                    using (OpenFileDialog dialog = new OpenFileDialog())
                    {
                        dialog.Filter = "Reports (*.repx)|*.repx|All files (*.*)|*.*";
                        if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                        {
                            OpenReport(dialog.FileName);
                        }
                    }
                    break;
                case ReportCommand.SaveFile:
                case ReportCommand.SaveFileAs:
                    if (report == null)
                    {
                        break;
                    }
                    string fileName = FileName;
                    if (command == ReportCommand.SaveFileAs || string.IsNullOrEmpty(fileName))
                    {
                        using (SaveFileDialog dialog = new SaveFileDialog())
                        {
                            dialog.Filter = "Reports (*.repx)|*.repx|All files (*.*)|*.*";
                            if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
                            {
                                break;
                            }
                            fileName = dialog.FileName;
                        }
                    }
                    report.SaveLayout(fileName);
                    FileName = fileName;
                    SetState(ReportState.Saved);
                    break;
                case ReportCommand.Exit:
                case ReportCommand.Close:
                    Form form = FindForm();
                    if (form != null)
                    {
                        form.Close();
                    }
                    break;
            }
        }

        private void SetState(ReportState state)
        {
            ReportState = state;
            ReportStateChanged?.Invoke(this, new ReportStateEventArgs(state));
        }

        private void ShowReport()
        {
            if (report == null)
            {
                view.Text = string.Empty;
                return;
            }
            // This stub shows the report only as text: its data member, then one line per band, as
            // "name (height)". The DevExpress designer draws an editable report surface.
            view.Text = "DataMember: " + report.DataMember + Environment.NewLine + string.Join(Environment.NewLine, report.Bands.Select(b => b.Name + " (" + b.Height + ")").ToArray());
        }
    }

    /// <summary>The design host that sites a report opened in the designer panel: one plain designer, no verbs.</summary>
    public class ReportDesignerHost : Container, IDesignerHost
    {
        private readonly ServiceContainer services = new ServiceContainer();
        private readonly ComponentDesigner designer = new ComponentDesigner();

        public ReportDesignerHost(XtraReport report)
        {
            Add(report);
            designer.Initialize(report);
        }

        public bool Loading { get { return false; } }
        public bool InTransaction { get { return false; } }
        public IContainer Container { get { return this; } }
        public IComponent RootComponent { get { return designer.Component; } }
        public string RootComponentClassName { get { return RootComponent.GetType().FullName; } }
        public string TransactionDescription { get { return null; } }

        public event EventHandler Activated;
        public event EventHandler Deactivated;
        public event EventHandler LoadComplete;
        public event DesignerTransactionCloseEventHandler TransactionClosed;
        public event DesignerTransactionCloseEventHandler TransactionClosing;
        public event EventHandler TransactionOpened;
        public event EventHandler TransactionOpening;

        public void Activate() { Activated?.Invoke(this, EventArgs.Empty); }
        public IComponent CreateComponent(Type componentClass) { return CreateComponent(componentClass, null); }
        public IComponent CreateComponent(Type componentClass, string name)
        {
            IComponent component = (IComponent)Activator.CreateInstance(componentClass);
            Add(component, name);
            return component;
        }
        public DesignerTransaction CreateTransaction() { return null; }
        public DesignerTransaction CreateTransaction(string description) { return null; }
        public void DestroyComponent(IComponent component) { Remove(component); component.Dispose(); }
        public IDesigner GetDesigner(IComponent component) { return component == designer.Component ? designer : null; }
        public Type GetType(string typeName) { return Type.GetType(typeName); }

        public void AddService(Type serviceType, object serviceInstance) { services.AddService(serviceType, serviceInstance); }
        public void AddService(Type serviceType, object serviceInstance, bool promote) { services.AddService(serviceType, serviceInstance, promote); }
        public void AddService(Type serviceType, ServiceCreatorCallback callback) { services.AddService(serviceType, callback); }
        public void AddService(Type serviceType, ServiceCreatorCallback callback, bool promote) { services.AddService(serviceType, callback, promote); }
        public void RemoveService(Type serviceType) { services.RemoveService(serviceType); }
        public void RemoveService(Type serviceType, bool promote) { services.RemoveService(serviceType, promote); }

        /// <summary>The host itself for IDesignerHost; the services added to it otherwise.</summary>
        protected override object GetService(Type service)
        {
            return service == typeof(IDesignerHost) || service == typeof(IContainer) ? this : services.GetService(service) ?? base.GetService(service);
        }

        object IServiceProvider.GetService(Type service) { return GetService(service); }
    }

    public class CommandBarItem : BarButtonItem
    {
        public ReportCommand Command { get; set; }

        internal override void OnClick(BarItemLink link)
        {
            base.OnClick(link);
            XRDesignBarManager manager = Manager as XRDesignBarManager;
            if (manager != null && manager.XRDesignPanel != null)
            {
                manager.XRDesignPanel.ExecCommand(Command);
            }
        }
    }

    public class CommandColorBarItem : CommandBarItem
    {
    }

    public class XRZoomBarEditItem : BarEditItem
    {
    }

    public class XRBarToolbarsListItem : BarToolbarsListItem
    {
    }

    public class BarDockPanelsListItem : BarToolbarsListItem
    {
    }

    public class BarReportTabButtonsListItem : BarItem
    {
    }

    public class DesignBar : Bar
    {
    }

    public class DesignControlContainer : ControlContainer
    {
    }

    public class DesignRepositoryItemComboBox : XtraEditors.Repository.RepositoryItemComboBox
    {
    }

    public class RecentlyUsedItemsComboBox : XtraEditors.Repository.RepositoryItemComboBox
    {
    }

    public class XRDesignBarManager : BarManager
    {
        private XRDesignPanel panel;

        /// <summary>The panel the bars' commands go to: saving is offered while it holds a report.</summary>
        public XRDesignPanel XRDesignPanel
        {
            get { return panel; }
            set
            {
                panel = value;
                panel.ReportStateChanged += (s, e) =>
                {
                    foreach (CommandBarItem item in Items.OfType<CommandBarItem>().Where(i => i.Command == ReportCommand.SaveFile))
                    {
                        item.Enabled = panel.Report != null;
                    }
                };
            }
        }
        public object ImageStream { get; set; }
        public XtraEditors.Repository.RepositoryItem FontNameBox { get; set; }
        public BarEditItem FontNameEdit { get; set; }
        public XtraEditors.Repository.RepositoryItem FontSizeBox { get; set; }
        public BarEditItem FontSizeEdit { get; set; }
        public Bar FormattingToolbar { get; set; }
        public Bar LayoutToolbar { get; set; }
        public Bar Toolbar { get; set; }
        public BarStaticItem HintStaticItem { get; set; }
        public XRZoomBarEditItem ZoomItem { get; set; }
    }

    public class XRDesignDockManager : DockManager
    {
        public XRDesignPanel XRDesignPanel { get; set; }
        public object ImageStream { get; set; }

        /// <summary>The designer's panel of a kind.</summary>
        public DesignDockPanel this[DesignDockPanelType panelType]
        {
            get
            {
                Type wanted = panelType == DesignDockPanelType.FieldList ? typeof(FieldListDockPanel)
                    : panelType == DesignDockPanelType.ToolBox ? typeof(ToolBoxDockPanel)
                    : panelType == DesignDockPanelType.PropertyGrid ? typeof(PropertyGridDockPanel)
                    : panelType == DesignDockPanelType.ReportExplorer ? typeof(ReportExplorerDockPanel)
                    : panelType == DesignDockPanelType.GroupAndSort ? typeof(GroupAndSortDockPanel)
                    : typeof(ErrorListDockPanel);
                return DesignerPanels().FirstOrDefault(p => p.GetType() == wanted) as DesignDockPanel;
            }
        }

        /// <summary>The panels the manager holds: shown, hidden and in its auto-hide containers, with the panels inside them.</summary>
        private IEnumerable<DockPanel> DesignerPanels()
        {
            IEnumerable<DockPanel> top = Panels.Concat(HiddenPanels).Concat(AutoHideContainers.SelectMany(c => c.Controls.OfType<DockPanel>()));
            foreach (DockPanel panel in top)
            {
                yield return panel;
                foreach (DockPanel child in panel.Controls.OfType<DockPanel>())
                {
                    yield return child;
                }
            }
        }
    }

    public class DesignDockPanel : DockPanel
    {
        public XRDesignPanel XRDesignPanel { get; set; }
    }

    public class ToolBoxDockPanel : DesignDockPanel
    {
    }

    public class FieldListDockPanel : DesignDockPanel
    {
        public bool ShowNodeToolTips { get; set; }
    }

    public class PropertyGridDockPanel : DesignDockPanel
    {
    }

    public class ReportExplorerDockPanel : DesignDockPanel
    {
    }

    public class GroupAndSortDockPanel : DesignDockPanel
    {
    }

    public class ErrorListDockPanel : DesignDockPanel
    {
    }
}

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { Simple, Draft, PrintLayout }
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Doc }

    /// <summary>Rich text on a RichTextBox.</summary>
    public class RichEditControl : Control
    {
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // A layout put off while the designer had it suspended is done now.
            PerformLayout();
        }

        private readonly RichTextBox box = new RichTextBox();

        public RichEditControl()
        {
            box.Dock = DockStyle.Fill;
            box.TextChanged += (s, e) => OnTextChanged(e);
            Controls.Add(box);
        }

        /// <summary>
        /// This stub only stores the view type and the box never changes with it; in DevExpress, it
        /// switches the editor's view.
        /// </summary>
        public RichEditViewType ActiveViewType { get; set; }
        public bool ReadOnly { get { return box.ReadOnly; } set { box.ReadOnly = value; } }
        public string RtfText { get { return box.Rtf; } set { box.Rtf = value; } }
        public bool Modified { get { return box.Modified; } set { box.Modified = value; } }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        /// <summary>
        /// Only a name ending in ".rtf" (in any case) loads as rich text in this stub, and any
        /// other file loads as plain text; DevExpress also reads formats such as HTML and OpenXml.
        /// </summary>
        public void LoadDocument(string fileName)
        {
            box.LoadFile(fileName, fileName.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase) ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
        }

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            // Only DocumentFormat.Rtf writes rich text in this stub, and every other format, Html,
            // OpenXml and Doc included, writes plain text; DevExpress writes the format asked for.
            box.SaveFile(fileName, format == DocumentFormat.Rtf ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
        }

        public void SaveDocumentAs()
        {
            SaveDocumentAs(FindForm());
        }

        public void SaveDocumentAs(IWin32Window owner)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Rich text (*.rtf)|*.rtf|Text (*.txt)|*.txt";
                if (dialog.ShowDialog(owner) == DialogResult.OK)
                {
                    SaveDocument(dialog.FileName, dialog.FilterIndex == 1 ? DocumentFormat.Rtf : DocumentFormat.PlainText);
                }
            }
        }

        public void ShowPrintPreview()
        {
            XtraPrinting.PrintHelper.ShowPreview(this);
        }

        public void Print()
        {
            XtraPrinting.PrintHelper.Print(this);
        }
    }
}

namespace DevExpress.XtraGauges.Core.Base
{
    public struct FactorF2D
    {
        public FactorF2D(float x, float y)
        {
            XFactor = x;
            YFactor = y;
        }

        public float XFactor { get; set; }
        public float YFactor { get; set; }
    }

    public struct PointF2D
    {
        public PointF2D(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Drawing
{
    public class BrushObject
    {
    }

    public class SolidBrushObject : BrushObject
    {
        public SolidBrushObject(Color color)
        {
            Color = color;
        }

        public Color Color { get; private set; }
    }
}

namespace DevExpress.XtraGauges.Core.Model
{
    public enum BackgroundLayerShapeType { CircularFull_Style1, CircularFull_Style11 }
    public enum NeedleShapeType { CircularFull_Style1, CircularFull_Style11 }
    public enum TickmarkShapeType { Circular_Style1_1, Circular_Style11_1, Circular_Style11_2 }
    public enum LabelOrientation { Circular, LeftToRight, BottomToTop, TopToBottom, Radial, Tangent }
}

namespace DevExpress.XtraGauges.Base
{
    public interface IGauge
    {
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    using DevExpress.XtraGauges.Core.Base;
    using DevExpress.XtraGauges.Core.Drawing;
    using DevExpress.XtraGauges.Core.Model;

    public class AppearanceText
    {
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8f);
        public BrushObject TextBrush { get; set; }
    }

    public class TickmarkOptions
    {
        public string FormatString { get; set; } = "{0}";
        public float ShapeOffset { get; set; }
        public FactorF2D ShapeScale { get; set; }
        public TickmarkShapeType ShapeType { get; set; }
        public float TextOffset { get; set; }
        public LabelOrientation TextOrientation { get; set; }
        public bool ShowFirst { get; set; } = true;
        public bool ShowLast { get; set; } = true;
        public bool ShowTick { get; set; } = true;
    }

    public class GaugeComponent : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public int ZOrder { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A scale on an arc from StartAngle to EndAngle, from MinValue to MaxValue.</summary>
    public class ArcScaleComponent : GaugeComponent
    {
        private float value;

        internal event EventHandler Changed;

        public AppearanceText AppearanceTickmarkText { get; } = new AppearanceText();
        public TickmarkOptions MajorTickmark { get; } = new TickmarkOptions();
        public TickmarkOptions MinorTickmark { get; } = new TickmarkOptions();
        public bool AutoRescaling { get; set; }
        public PointF2D Center { get; set; } = new PointF2D(125f, 125f);
        public float StartAngle { get; set; } = -240f;
        public float EndAngle { get; set; } = 60f;
        public int MajorTickCount { get; set; } = 11;
        public int MinorTickCount { get; set; } = 4;
        public float MinValue { get; set; }
        public float MaxValue { get; set; } = 100f;
        public float RadiusX { get; set; } = 107f;
        public float RadiusY { get; set; } = 107f;

        public float Value
        {
            get { return value; }
            set
            {
                this.value = value;
                if (AutoRescaling && value > MaxValue)
                {
                    MaxValue = value;
                }
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class ArcScaleBackgroundLayerComponent : GaugeComponent
    {
        public ArcScaleComponent ArcScale { get; set; }
        public BackgroundLayerShapeType ShapeType { get; set; }
    }

    public class ArcScaleNeedleComponent : GaugeComponent
    {
        public ArcScaleComponent ArcScale { get; set; }
        public NeedleShapeType ShapeType { get; set; }
        public float StartOffset { get; set; }
        public float EndOffset { get; set; }
    }

    public class CircularGauge : Component, XtraGauges.Base.IGauge, ISupportInitialize
    {
        public string Name { get; set; }
        public Rectangle Bounds { get; set; }
        public List<ArcScaleComponent> Scales { get; } = new GaugeList<ArcScaleComponent>();
        public List<ArcScaleNeedleComponent> Needles { get; } = new GaugeList<ArcScaleNeedleComponent>();
        public List<ArcScaleBackgroundLayerComponent> BackgroundLayers { get; } = new GaugeList<ArcScaleBackgroundLayerComponent>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Draws the dial: a face, the scale's labels and the needle at the value.</summary>
        internal void Draw(Graphics graphics)
        {
            Rectangle bounds = Bounds.IsEmpty ? new Rectangle(0, 0, 100, 100) : Bounds;
            int size = Math.Min(bounds.Width, bounds.Height);
            Rectangle face = new Rectangle(bounds.Left + (bounds.Width - size) / 2, bounds.Top + (bounds.Height - size) / 2, size, size);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.FillEllipse(Brushes.WhiteSmoke, face);
            graphics.DrawEllipse(Pens.Gray, face);
            PointF center = new PointF(face.Left + size / 2f, face.Top + size / 2f);
            float radius = size / 2f - 4;
            // This stub draws from Scales alone: Needles and BackgroundLayers are never read, so
            // each scale gets a needle and the dial has one plain face, whatever shape types are
            // set; in DevExpress, only the needle and layer components are drawn.
            foreach (ArcScaleComponent scale in Scales)
            {
                // Only the labels of the major ticks are drawn, at least two of them; tick marks,
                // minor ticks and the tickmark offsets, scales and orientations are not used,
                // unlike DevExpress.
                int ticks = Math.Max(2, scale.MajorTickCount);
                using (Font font = new Font(scale.AppearanceTickmarkText.Font.FontFamily, Math.Max(6f, size / 12f)))
                {
                    for (int i = 0; i < ticks; i++)
                    {
                        float tickValue = scale.MinValue + (scale.MaxValue - scale.MinValue) * i / (ticks - 1);
                        PointF point = PointAt(center, radius * 0.72f, AngleOf(scale, tickValue));
                        string text = string.Format(scale.MajorTickmark.FormatString ?? "{0}", Math.Round(tickValue, 1));
                        SizeF textSize = graphics.MeasureString(text, font);
                        graphics.DrawString(text, font, Brushes.Black, point.X - textSize.Width / 2, point.Y - textSize.Height / 2);
                    }
                }
                PointF tip = PointAt(center, radius * 0.9f, AngleOf(scale, scale.Value));
                using (Pen pen = new Pen(Color.DarkRed, Math.Max(2f, size / 40f)))
                {
                    graphics.DrawLine(pen, center, tip);
                }
                graphics.FillEllipse(Brushes.DarkRed, center.X - 4, center.Y - 4, 8, 8);
            }
        }

        private static float AngleOf(ArcScaleComponent scale, float value)
        {
            float range = scale.MaxValue - scale.MinValue;
            float fraction = range == 0 ? 0 : Math.Max(0, Math.Min(1, (value - scale.MinValue) / range));
            return scale.StartAngle + (scale.EndAngle - scale.StartAngle) * fraction;
        }

        private static PointF PointAt(PointF center, float radius, float angle)
        {
            double radians = angle * Math.PI / 180.0;
            return new PointF(center.X + (float)(radius * Math.Cos(radians)), center.Y + (float)(radius * Math.Sin(radians)));
        }

        private class GaugeList<T> : List<T>
        {
        }
    }
}

namespace DevExpress.XtraGauges.Win
{
    using DevExpress.XtraGauges.Base;
    using DevExpress.XtraGauges.Win.Gauges.Circular;

    public class GaugeCollection : List<IGauge>
    {
        private readonly GaugeControl owner;

        internal GaugeCollection(GaugeControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(IGauge[] gauges)
        {
            foreach (IGauge gauge in gauges)
            {
                Add(gauge);
                CircularGauge circular = gauge as CircularGauge;
                if (circular != null)
                {
                    foreach (ArcScaleComponent scale in circular.Scales)
                    {
                        scale.Changed += (s, e) => owner.Invalidate();
                    }
                }
            }
            owner.Invalidate();
        }
    }

    /// <summary>Draws its gauges.</summary>
    public class GaugeControl : Control
    {
        public GaugeControl()
        {
            Gauges = new GaugeCollection(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public GaugeCollection Gauges { get; private set; }
        public bool AutoLayout { get; set; } = true;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (CircularGauge gauge in Gauges.OfType<CircularGauge>())
            {
                // The scales may have been added after the gauge: watch them too.
                foreach (ArcScaleComponent scale in gauge.Scales)
                {
                    scale.Changed -= OnScaleChanged;
                    scale.Changed += OnScaleChanged;
                }
                gauge.Draw(e.Graphics);
            }
        }

        private void OnScaleChanged(object sender, EventArgs e)
        {
            Invalidate();
        }
    }
}

namespace DevExpress.XtraDataLayout
{
    /// <summary>A layout control whose items show the fields of a data source.</summary>
    public class DataLayoutControl : XtraLayout.LayoutControl
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public bool AutoRetrieveFields { get; set; }

        /// <summary>
        /// The body is empty, so no layout items are made for the data source's fields; in
        /// DevExpress, RetrieveFields creates an editor for each field.
        /// </summary>
        public void RetrieveFields()
        {
        }
    }
}
