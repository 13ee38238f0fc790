// Stand-in for VectorDraw (VectorDraw.Professional.Utilities, Dialogs, UndoRedo, the printer object,
// VectorDraw.ExDialogs, VectorDraw.WinMessages) and for its property grid (vdPropertyGrid): the
// members the program calls, on plain Windows Forms.
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;

namespace VectorDraw.Professional.Utilities
{
    public delegate void ProgressEventHandler(object sender, long percent, string jobDescription);

    public static class vdGlobals
    {
        public static string GetFileNameWithoutExtension(string fileName)
        {
            return string.IsNullOrEmpty(fileName) ? "" : Path.GetFileNameWithoutExtension(fileName);
        }
    }
}

namespace VectorDraw.Professional.UndoRedo
{
    /// <summary>A named undo group as the undo history lists it.</summary>
    public class UndoGroup
    {
        public UndoGroup(string description) { Description = description; }
        public string Description { get; private set; }
        public string PropertyName { get { return Description; } }
        /// <summary>The value the entry would restore: none, as the stand-in keeps no undo data.</summary>
        public object Value { get { return null; } }
        public override string ToString() { return Description; }
    }

    /// <summary>The undo entries, newest on top. The stand-in stores fewer entries than an engine that
    /// records every changed value, so popping more than it holds gives null.</summary>
    public class UndoStack : System.Collections.Generic.Stack<UndoGroup>
    {
        public new UndoGroup Pop() { return Count > 0 ? base.Pop() : null; }
    }

    public interface ISupportUndoStream
    {
        vdUndoHistory UndoHistory { get; }
    }
}

namespace VectorDraw.Professional.vdObjects
{
    /// <summary>Printer margins in hundredths of an inch.</summary>
    public struct MARGINS
    {
        public int Left;
        public int Right;
        public int Top;
        public int Bottom;
        public MARGINS(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
    }

    /// <summary>The engine's COM wrapper of an object; the stand-in has no COM side, so nothing implements it.</summary>
    public interface IWrapperObjectPtr
    {
        long objectptr { get; }
    }

    /// <summary>Marks a property whose change needs the drawing redrawn.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NeedRedrawAttribute : Attribute { }

    /// <summary>Marks a property whose change needs only the control repainted.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NeedRefreshAttribute : Attribute { }

    /// <summary>A layout's printer settings. Printing itself is not done by the stand-in: print and
    /// preview only draw the layout into a bitmap.</summary>
    public class vdPrint
    {
        public class Scale
        {
            public double Numerator = 1.0;
            public double Denumerator = 1.0;
        }

        private static readonly string[] papers = { "A4", "A3", "A2", "A1", "A0", "Letter", "Legal", "Tabloid" };
        private static readonly Size[] paperSizes = { new Size(827, 1169), new Size(1169, 1654), new Size(1654, 2339), new Size(2339, 3311), new Size(3311, 4681), new Size(850, 1100), new Size(850, 1400), new Size(1100, 1700) };
        private string paper = "A4";

        public vdPrint() { }
        public vdPrint(vdPrint other)
        {
            if (other == null) return;
            paperSize = other.paperSize; LandScape = other.LandScape; margins = other.margins; Hardmargins = other.Hardmargins;
            PrintWindow = other.PrintWindow; PrinterName = other.PrinterName; Copies = other.Copies; Document = other.Document; Layout = other.Layout; paper = other.paper;
            PrintScale.Numerator = other.PrintScale.Numerator; PrintScale.Denumerator = other.PrintScale.Denumerator;
        }

        public vdDocument Document { get; set; }
        public VectorDraw.Professional.vdPrimaries.vdLayout Layout { get; private set; }
        public Scale PrintScale { get; } = new Scale();
        public MARGINS margins { get; set; } = new MARGINS(25, 25, 25, 25);
        /// <summary>The printable area in hundredths of a millimetre.</summary>
        public Rectangle PrintableAreaMM
        {
            get
            {
                Size s = LandScape ? new Size(paperSize.Height, paperSize.Width) : paperSize.Size;
                return new Rectangle(0, 0, (int)((s.Width - margins.Left - margins.Right) * 25.4), (int)((s.Height - margins.Top - margins.Bottom) * 25.4));
            }
        }
        public bool OutInBlackWhite { get; set; }
        public int Copies { get; set; } = 1;
        public bool PrintAsAPIWhenPossible { get; set; }
        public VectorDraw.Geometry.DoubleArray Penwidth { get; } = new VectorDraw.Geometry.DoubleArray();

        public void SetLayout(VectorDraw.Professional.vdPrimaries.vdLayout layout) { Layout = layout; if (layout != null) Document = layout.Document; }
        public VectorDraw.Geometry.StringArray GetPapers() { VectorDraw.Geometry.StringArray r = new VectorDraw.Geometry.StringArray(); r.AddRange(papers); return r; }
        public string GetPaper() { return paper; }
        public bool SelectPaper(string name)
        {
            int i = Array.FindIndex(papers, p => string.Equals(p, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0) return false;
            paper = papers[i]; paperSize = new Rectangle(Point.Empty, paperSizes[i]);
            return true;
        }
        public void UpsideDown() { }
        public void CenterDrawingToPaper() { }
        public void PrintExtents()
        {
            VectorDraw.Professional.vdPrimaries.vdLayout l = Layout ?? (Document != null ? Document.ActiveLayOut : null);
            if (l != null) PrintWindow = l.Entities.GetBoundingBox(true, false);
        }
        /// <summary>Scale that fits the print window on the printable area.</summary>
        public void PrintScaleToFit()
        {
            if (PrintWindow == null || PrintWindow.IsEmpty) PrintExtents();
            if (PrintWindow == null || PrintWindow.IsEmpty) return;
            Rectangle a = PrintableAreaMM;
            double f = Math.Min(a.Width / 100.0 / Math.Max(PrintWindow.Width, 1e-9), a.Height / 100.0 / Math.Max(PrintWindow.Height, 1e-9));
            PrintScale.Numerator = f; PrintScale.Denumerator = 1.0;
        }
        public void UpdatePrinterFromProperties() { }
        public bool PrinterSetup() { return false; }
        public void InitializePreviewFormProperties(bool a, bool b, bool c, bool d) { }
        public void DialogPreview() { }
        public bool PrintOut() { return false; }
        /// <summary>The print window drawn into a bitmap of the rectangle's size.</summary>
        public Image DrawToBitmap(float dpi, Rectangle rect, bool partial)
        {
            Bitmap bmp = new Bitmap(Math.Max(1, rect.Width), Math.Max(1, rect.Height));
            VectorDraw.Professional.vdPrimaries.vdLayout l = Layout ?? (Document != null ? Document.ActiveLayOut : null);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                if (l != null) l.RenderToGraphics(g, partial ? PrintWindow : null, bmp.Width, bmp.Height);
            }
            return bmp;
        }

        public Rectangle paperSize { get; set; } = new Rectangle(0, 0, 827, 1169);
        public bool LandScape { get; set; }
        public MARGINS Hardmargins { get; set; }
        public VectorDraw.Geometry.Box PrintWindow { get; set; }
        public bool DisplayStatusDialog { get; set; }
        public string PrinterName { get; set; } = "";
    }
}

namespace VectorDraw.Professional.Dialogs
{
    /// <summary>The colour dialog: sets the vdColor it is given from a system colour dialog.</summary>
    public class frmColor : Form
    {
        private readonly vdColor color;
        private readonly bool allowByBlock;
        private readonly bool allowByLayer;

        public frmColor(vdColor color, bool allowByBlock, bool allowByLayer)
        {
            this.color = color ?? new vdColor();
            this.allowByBlock = allowByBlock;
            this.allowByLayer = allowByLayer;
        }

        public vdColor Color { get { return color; } }

        public new DialogResult ShowDialog() { return ShowDialog(null); }
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.FullOpen = true;
                dlg.Color = color.SystemColor;
                DialogResult r = owner == null ? dlg.ShowDialog() : dlg.ShowDialog(owner);
                if (r == DialogResult.OK) color.SystemColor = dlg.Color;
                DialogResult = r;
                return r;
            }
        }
    }

    /// <summary>Shows the engine's dialogs over the drawing's control.</summary>
    public static class VdrawDialogs
    {
        public static DialogResult ShowDialog(Form dialog, vdDocument doc, System.Windows.Forms.Control owner)
        {
            Form parent = owner != null ? owner.FindForm() : null;
            return parent != null ? dialog.ShowDialog(parent) : dialog.ShowDialog();
        }
    }

    /// <summary>A plain table dialog: the entries by name on the left, the chosen one's properties on the
    /// right, and the buttons each dialog adds below.</summary>
    public class vdTableDialog : Form
    {
        protected readonly vdDocument document;
        protected readonly ListBox list = new ListBox { Dock = DockStyle.Left, Width = 200, IntegralHeight = false };
        protected readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };
        protected readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
        private readonly Func<System.Collections.IEnumerable> entries;

        public vdTableDialog(vdDocument doc, string title, Func<System.Collections.IEnumerable> entries)
        {
            document = doc;
            this.entries = entries;
            Text = title;
            Size = new Size(600, 420);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(grid);
            Controls.Add(list);
            Controls.Add(buttons);
            AddButton("Close", delegate { Close(); });
            list.SelectedIndexChanged += delegate { grid.SelectedObject = list.SelectedItem; };
            grid.PropertyValueChanged += delegate(object s, PropertyValueChangedEventArgs e)
            {
                document.RaiseAfterModify(list.SelectedItem, e.ChangedItem.Label);
                FillList(list.SelectedItem);
                document.Redraw(true);
            };
            FillList(null);
        }

        protected void AddButton(string text, EventHandler click)
        {
            Button b = new Button { Text = text, AutoSize = true };
            b.Click += click;
            buttons.Controls.Add(b);
        }

        protected void FillList(object select)
        {
            list.Items.Clear();
            foreach (object o in entries()) list.Items.Add(o);
            if (select != null && list.Items.Contains(select)) list.SelectedItem = select;
            else if (list.Items.Count > 0) list.SelectedIndex = 0;
            else grid.SelectedObject = null;
        }

        /// <summary>Adds a "New" button with a name box: the table's entry of the typed name is made and chosen.</summary>
        protected void AddNewButton(Func<string, object> add)
        {
            TextBox name = new TextBox { Width = 140 };
            AddButton("New", delegate
            {
                if (name.Text.Trim().Length == 0) return;
                object o = add(name.Text.Trim());
                document.RaiseAfterAddItem(o);
                name.Text = "";
                FillList(o);
            });
            buttons.Controls.Add(name);
        }
    }

    /// <summary>The text styles of the document: pick, edit, add one and make it the active style.</summary>
    public class frmTextStyle : vdTableDialog
    {
        private frmTextStyle(vdDocument doc) : base(doc, "Text Styles", () => doc.TextStyles)
        {
            AddButton("Set Current", delegate { vdTextstyle t = list.SelectedItem as vdTextstyle; if (t != null) doc.ActiveTextStyle = t; });
            AddNewButton(n => doc.TextStyles.Add(n));
            list.SelectedItem = doc.ActiveTextStyle;
        }

        public static DialogResult Show(vdDocument doc)
        {
            using (frmTextStyle f = new frmTextStyle(doc)) return f.ShowDialog();
        }
    }

    /// <summary>The dimension styles of the document, as the text styles dialog.</summary>
    public class frmDimStyle : vdTableDialog
    {
        private frmDimStyle(vdDocument doc) : base(doc, "Dimension Styles", () => doc.DimStyles)
        {
            AddButton("Set Current", delegate { vdDimstyle d = list.SelectedItem as vdDimstyle; if (d != null) doc.ActiveDimStyle = d; });
            AddNewButton(n => doc.DimStyles.Add(n));
            list.SelectedItem = doc.ActiveDimStyle;
        }

        public static DialogResult Show(vdDocument doc)
        {
            using (frmDimStyle f = new frmDimStyle(doc)) return f.ShowDialog();
        }
    }

    /// <summary>The layers of the document: pick one, rename it or turn it on and off in its properties,
    /// add one and make it the active layer.</summary>
    public class frmLayers : vdTableDialog
    {
        private frmLayers(vdDocument doc) : base(doc, "Layers", () => doc.Layers)
        {
            AddButton("Set Current", delegate { vdLayer l = list.SelectedItem as vdLayer; if (l != null) { doc.ActiveLayer = l; Text = "Layers - current: " + l.Name; } });
            AddNewButton(n => doc.Layers.Add(n));
            list.SelectedItem = doc.ActiveLayer;
            Text = "Layers - current: " + doc.ActiveLayer;
        }

        public static DialogResult Show(vdDocument doc)
        {
            using (frmLayers f = new frmLayers(doc)) return f.ShowDialog();
        }
    }

    /// <summary>The point style of the document: its mode (how points are drawn) and size.</summary>
    public class frmPointStyle : Form
    {
        private frmPointStyle(vdDocument doc)
        {
            Text = "Point Style";
            Size = new Size(300, 170);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            NumericUpDown mode = new NumericUpDown { Location = new Point(120, 12), Maximum = 255, Value = Math.Max(0, Math.Min(255, doc.PointStyleMode)) };
            NumericUpDown size = new NumericUpDown { Location = new Point(120, 44), DecimalPlaces = 3, Increment = 0.1m, Maximum = 100000, Value = (decimal)Math.Max(0, Math.Min(100000, doc.PointStyleSize)) };
            Button ok = new Button { Text = "OK", Location = new Point(120, 84), DialogResult = DialogResult.OK };
            ok.Click += delegate
            {
                doc.PointStyleMode = (int)mode.Value;
                doc.PointStyleSize = (double)size.Value;
                doc.RaiseAfterModify(doc, "PointStyleMode");
                doc.Redraw(true);
            };
            Button cancel = new Button { Text = "Cancel", Location = new Point(200, 84), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new System.Windows.Forms.Control[] { new Label { Text = "Style", Location = new Point(12, 14) }, mode, new Label { Text = "Size", Location = new Point(12, 46) }, size, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public static DialogResult Show(vdDocument doc)
        {
            using (frmPointStyle f = new frmPointStyle(doc)) return f.ShowDialog();
        }
    }

    /// <summary>The external references: the document's xref blocks, each read from its drawing file;
    /// attach one, detach it (its inserts go too) or read it again from its file.</summary>
    public class frmXrefManager : vdTableDialog
    {
        private const string PathProperty = "XrefPath";

        private frmXrefManager(vdDocument doc) : base(doc, "External References", () => doc.Blocks.FindAll(b => b.IsXref))
        {
            AddButton("Reload", delegate
            {
                vdBlock b = list.SelectedItem as vdBlock;
                vdXProperty path = b == null ? null : b.XProperties.FindName(PathProperty);
                if (path != null) Attach(path.PropValue as string);
            });
            AddButton("Detach", delegate
            {
                vdBlock b = list.SelectedItem as vdBlock;
                if (b == null) return;
                foreach (vdLayout l in doc.AllLayouts()) l.Entities.RemoveAll(f => f is vdInsert && ((vdInsert)f).Block == b);
                doc.Blocks.RemoveItem(b);
                doc.RaiseAfterModify(b, "Detach");
                FillList(null);
                doc.Redraw(true);
            });
            AddButton("Attach...", delegate
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Filter = "Drawings (*.vdml;*.vdcl)|*.vdml;*.vdcl|All files (*.*)|*.*";
                    if (dlg.ShowDialog(this) == DialogResult.OK) Attach(dlg.FileName);
                }
            });
        }

        private void Attach(string fileName)
        {
            vdBlock b = string.IsNullOrEmpty(fileName) ? null : document.Blocks.AddFromFile(fileName, true);
            if (b == null) { MessageBox.Show(this, "The file could not be read: " + fileName, Text); return; }
            b.IsXref = true;
            b.XProperties.Add(PathProperty).PropValue = fileName;
            document.RaiseAfterModify(b, "Xref");
            FillList(b);
            document.Redraw(true);
        }

        public static DialogResult Show(vdDocument doc)
        {
            using (frmXrefManager f = new frmXrefManager(doc)) return f.ShowDialog();
        }
    }

    /// <summary>The pen widths of the printer, one per palette colour (0 keeps the figure's own width):
    /// a grid of colour index and width, edited in place.</summary>
    public class frmPenAsigment : Form
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };

        private frmPenAsigment(vdPrint printer)
        {
            Text = "Pen Widths";
            Size = new Size(300, 480);
            StartPosition = FormStartPosition.CenterParent;
            grid.Columns.Add("Color", "Color");
            grid.Columns.Add("Width", "Width");
            grid.Columns[0].ReadOnly = true;
            while (printer.Penwidth.Count < 256) printer.Penwidth.Add(0.0);
            for (int i = 0; i < 256; i++)
            {
                int r = grid.Rows.Add(i, printer.Penwidth[i].ToString(System.Globalization.CultureInfo.InvariantCulture));
                grid.Rows[r].Cells[0].Style.BackColor = vdColor.DefaultPalette[i].SystemColor;
            }
            grid.CellValueChanged += delegate(object s, DataGridViewCellEventArgs e)
            {
                double w;
                if (e.RowIndex >= 0 && e.ColumnIndex == 1 && double.TryParse(Convert.ToString(grid.Rows[e.RowIndex].Cells[1].Value), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out w) && w >= 0)
                    printer.Penwidth[e.RowIndex] = w;
            };
            Controls.Add(grid);
        }

        public static DialogResult Show(vdPrint printer, IWin32Window owner)
        {
            using (frmPenAsigment f = new frmPenAsigment(printer)) return f.ShowDialog(owner);
        }
    }

    /// <summary>Line weight picker: the stand-in keeps the current value.</summary>
    public class GetLineWeightDialog
    {
        public VectorDraw.Professional.Constants.VdConstLineWeight finalSelected;
        public static GetLineWeightDialog Show(vdDocument doc, IWin32Window owner, VectorDraw.Professional.Constants.VdConstLineWeight current, bool allowByLayer)
        {
            return new GetLineWeightDialog { finalSelected = current };
        }
    }

    /// <summary>Line type picker: the stand-in keeps the named line type.</summary>
    public class GetLineTypeDialog
    {
        public VectorDraw.Professional.vdPrimaries.vdLineType finalSelected;
        public static GetLineTypeDialog Show(vdDocument doc, IWin32Window owner, string current, bool allowByLayer)
        {
            return new GetLineTypeDialog { finalSelected = doc.LineTypes.FindName(current) ?? doc.LineTypes.Solid };
        }
    }
}

namespace VectorDraw.ExDialogs
{
    /// <summary>The open dialog with a drawing preview: a plain open file dialog.</summary>
    public class OpenPreviewDialog : IDisposable
    {
        private readonly OpenFileDialog dialog = new OpenFileDialog();

        public OpenPreviewDialog(int flags, string fileName, string filter, bool showPreview)
        {
            dialog.FileName = fileName ?? "";
            dialog.Filter = filter ?? "Drawings (*.vdml;*.vdcl;*.dwg;*.dxf)|*.vdml;*.vdcl;*.dwg;*.dxf|All files (*.*)|*.*";
        }
        public string FileName { get { return dialog.FileName; } set { dialog.FileName = value; } }
        public string Filter { get { return dialog.Filter; } set { dialog.Filter = value; } }
        public string InitialDirectory { get { return dialog.InitialDirectory; } set { dialog.InitialDirectory = value; } }
        public DialogResult ShowDialog() { return dialog.ShowDialog(); }
        /// <summary>Shows the dialog; SelectedPath then holds the chosen file (none when cancelled).</summary>
        public DialogResult Show(IntPtr owner)
        {
            DialogResult r = dialog.ShowDialog();
            SelectedPath = r == DialogResult.OK ? dialog.FileNames : new string[0];
            return r;
        }
        public string[] SelectedPath { get; private set; } = new string[0];
        public DialogResult ShowDialog(IWin32Window owner) { return dialog.ShowDialog(owner); }
        public void Dispose() { dialog.Dispose(); }
    }
}

namespace VectorDraw.WinMessages
{
    /// <summary>Window messages: a key message is handed to the control it targets, as the system
    /// would deliver it (a key-down raises the control's KeyDown, a printable key types its text).</summary>
    public static class MessageManager
    {
        private const int WM_KEYDOWN = 0x100;

        [StructLayout(LayoutKind.Sequential)]
        public struct MSG
        {
            public IntPtr hwnd;
            public int message;
            public IntPtr wParam;
            public IntPtr lParam;
        }

        public static bool TranslateMessage(ref MSG msg) { return msg.message == WM_KEYDOWN; }

        public static IntPtr DispatchMessage(ref MSG msg)
        {
            Control target = Control.FromHandle(msg.hwnd);
            if (target == null || msg.message != WM_KEYDOWN) return IntPtr.Zero;
            Keys key = (Keys)(int)msg.wParam.ToInt64();
            KeyEventArgs e = new KeyEventArgs(key | Control.ModifierKeys);
            System.Reflection.MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            onKeyDown.Invoke(target, new object[] { e });
            TextBoxBase box = target as TextBoxBase;
            if (!e.Handled && box != null)
            {
                char c = KeyChar(key, (Control.ModifierKeys & Keys.Shift) != 0);
                if (c != '\0') { box.Focus(); box.SelectedText = c.ToString(); }
                else if (key == Keys.Back && box.TextLength > 0) { box.Text = box.Text.Substring(0, box.TextLength - 1); box.SelectionStart = box.TextLength; }
            }
            return IntPtr.Zero;
        }

        private static char KeyChar(Keys key, bool shift)
        {
            if (key >= Keys.A && key <= Keys.Z) return (char)((shift ? 'A' : 'a') + (key - Keys.A));
            if (key >= Keys.D0 && key <= Keys.D9 && !shift) return (char)('0' + (key - Keys.D0));
            if (key >= Keys.NumPad0 && key <= Keys.NumPad9) return (char)('0' + (key - Keys.NumPad0));
            switch (key)
            {
                case Keys.Space: return ' ';
                case Keys.Oemcomma: return ',';
                case Keys.OemPeriod: case Keys.Decimal: return '.';
                case Keys.OemMinus: case Keys.Subtract: return '-';
                case Keys.D2: return '@';
                default: return '\0';
            }
        }
    }
}

namespace vdPropertyGrid
{
    public delegate void PropertyValueChangedDelegate(string propertyName, ref object value);

    /// <summary>The engine's property grid, on the framework's PropertyGrid.</summary>
    public class vdPropertyGrid : PropertyGrid
    {
        public bool ReadOnly { get; set; }
        public bool ShowSelectedItemComboBox { get; set; }
        public bool UseGroupItems { get; set; }
    }
}
